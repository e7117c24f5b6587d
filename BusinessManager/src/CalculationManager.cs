/*
 * Sizes the longitudinal reinforcement of a rectangular or circular concrete column by repeatedly
 * checking its axial-moment capacity against factored load combinations. AutomaticDesign sets a
 * starting bar count near one percent of the gross area. LoadCombinations then fills the shared
 * combination object and labels, and QuickRun passes those and the load inputs to the
 * amplified-moment routine and copies back Pu, Mcx, Mcy, McStep and the end-moment ratios. Calcs
 * uses these to derive section, detailing and material values, evaluate key strain points,
 * interaction curves and a demand-to-capacity ratio per combination, and check slenderness. All
 * results live in instance fields, so the calls must run in that order; AutomaticDesign adds bars
 * and reruns Calcs until the largest ratio is at most 1 or the count passes 68.
 */
using System;

namespace BusinessManager
{
    public class CalculationManager
    {
        /// <summary>
        /// Single combinations instance: LoadCombinations fills its factors, and QuickRun hands
        /// this same object to the amplified-moment routine, so its state must be loaded before
        /// QuickRun runs.
        /// </summary>
        private Combinations.Combinations combDlg = new Combinations.Combinations();
        /// <summary>
        /// Number of factor rows whose dead-load factor is non-zero, recounted by LoadCombinations;
        /// Calcs visits combinations 1 through this value, so index 0 of the per-combination arrays
        /// is not written by that loop.
        /// </summary>
        private int numberOfCombs = 1;
        /// <summary>
        /// Mu divided by phi times Mn for each combination, filled by Calcs; AutomaticDesign reads
        /// the entry at i_ratioMax to decide whether to add bars.
        /// </summary>
        private double[] momentRatio = new double[14];
        /// <summary>
        /// Text labels such as 1.2D+1.6L, built from factor rows 0 to 11 into slots 1 to 12.
        /// </summary>
        private string[] combo = new string[15];

        /// <summary>
        /// Converts length to inches (feet times 12) in slenderness ratios and divides steel and
        /// concrete moment sums; in metric units it is 100 (metres to centimetres).
        /// </summary>
        private int unitDivider = 12;
        /// <summary>
        /// Ultimate concrete compressive strain; each k derived from a steel strain uses it as k =
        /// 0.003 / (steel strain + 0.003), and it is also passed to Interaction and to the concrete
        /// stress routine.
        /// </summary>
        private double concreteStrainLimit = 0.003;
        /// <summary>
        /// Share of Po used as the axial cap; Calcs sets it to 0.8 for ties and 0.85 for any other
        /// transverse type before the cap is used.
        /// </summary>
        private double p0_Factor = 0.8;

        //graph
        private double[,] k = new double[20, 9];
        /// <summary>
        /// Curve data indexed [point, slot]: InteractionGraph writes points 0 to 15, and Calcs
        /// fills slots 0 to 6 for 0 to 90 degrees in 15-degree steps plus slot 8 for
        /// rotationAngleGraph.
        /// </summary>
        private double[,] Pn = new double[20, 9];
        private double[,] Mn = new double[20, 9];
        private double[,] phi = new double[20, 9];

        //per combination
        private double[] k_atPu = new double[14];
        /// <summary>
        /// Per-combination results, indexed from 1 up to numberOfCombs, so at most 12 of the 14
        /// slots are used.
        /// </summary>
        private double[] Pn_atPu = new double[14];
        private double[] Mn_atPu = new double[14];
        private double[] Fs_atPu = new double[14];
        private double[] Ms_atPu = new double[14];
        private double[] Is_atPu = new double[14];
        private double[] Fc_atPu = new double[14];
        private double[] Mc_atPu = new double[14];
        private double[] slope_atPu = new double[14];
        private double[] phi_atPu = new double[14];
        private double[] Pn_Balanced_atPu = new double[14];
        private double[] Pn_Es005_atPu = new double[14];

        //reinforcing
        private double clearCover = 2;  //long bar center to conc face
        /// <summary>
        /// Approximation used for the circular gross area; the circular gross inertia uses Math.PI
        /// instead.
        /// </summary>
        private const double pi = 3.1416;
        private double columnAs;
        private double columnArea;
        private double rho;
        private double longBarDiameter;
        private double transvBarDiameter;
        private double dPrime;
        private double longBarArea;
        private double transvBarArea;
        private int longBarCountRect;
        private int longBarCount;
        /// <summary>
        /// One inch in the working length unit: 1 for US input and 2.54 otherwise, so metric
        /// dimensions are handled in centimetres; it supplies the one-eighth-inch allowance in the
        /// rectangular clear spacing.
        /// </summary>
        private double inchConverter;
        private double longBarTop_ClearSpacing;
        private double longBarRight_ClearSpacing;
        /// <summary>
        /// Whole-degree angle for curve slot 8; AutomaticDesign sets it from rotationAngleMax
        /// before each rerun of Calcs, so it is still 0 during the first Calcs on a new instance.
        /// </summary>
        private int rotationAngleGraph;

        //interaction point
        private double Fs_Po;
        private double Fc_Po;
        /// <summary>
        /// Nominal axial strength at the strain limit, after the per-unit scaling in Calcs; both
        /// the axial cap and the top graph point derive from it.
        /// </summary>
        private double Po;

        /// <summary>
        /// Each group below holds the steel and concrete force and moment sums plus the total Pn
        /// and Mn for one neutral-axis ratio k; the _Graph copies are recomputed at
        /// rotationAngleGraph instead of rotationAngleMax.
        /// </summary>
        private double k_P08;
        private double Fs_P08;
        private double Ms_P08;
        private double Fc_P08;
        private double Mc_P08;
        private double Pn_P08;
        private double Mn_P08;

        private double k_fs0;
        private double Fs_fs0;
        private double Ms_fs0;
        private double Fc_fs0;
        private double Mc_fs0;
        private double Pn_fs0;
        private double Mn_fs0;
        private double Pn_fs0_Graph;
        private double Mn_fs0_Graph;

        private double k_fs05;
        private double Fs_fs05;
        private double Ms_fs05;
        private double Fc_fs05;
        private double Mc_fs05;
        private double Pn_fs05;
        private double Mn_fs05;
        private double Pn_fs05_Graph;
        private double Mn_fs05_Graph;

        private double k_Balanced;
        private double Fs_Balanced;
        private double Ms_Balanced;
        private double Fc_Balanced;
        private double Mc_Balanced;
        private double Pn_Balanced;
        private double Mn_Balanced;
        private double Pn_Balanced_Graph;
        private double Mn_Balanced_Graph;

        private double k_Es005;
        private double Fs_Es005;
        private double Ms_Es005;
        private double Fc_Es005;
        private double Mc_Es005;
        private double Pn_Es005;
        private double Mn_Es005;

        private double k_P0;
        private double Ms_P0;
        private double Mc_P0;
        private double Mn_P0;

        private double Pn_P05;
        private double Mn_P05;
        private double Pn_tension;

        //per combination
        private double[] Mu = new double[14];
        /// <summary>
        /// Combination with the largest ratio found by the last Calcs. It starts at 1 and is not
        /// reset between calls, and Calcs reads it for rotationAngleMax before its own loop updates
        /// it, so that angle comes from the previous run.
        /// </summary>
        private int i_ratioMax = 1;
        /// <summary>
        /// Interaction's CTop value, captured just before FindK for each combination that is not
        /// axial-only.
        /// </summary>
        double[] cTop = new double[14];

        //graph
        private double Ec;
        private double Es;
        private double fr;

        //Solenderness
        private double slendernessRatio_X;
        private double slendernessRatio_Y;
        private double slendernessRatio;
        private double slendernessLimit_X;
        private double slendernessLimit_Y;
        private double inertiaGross_X;
        private double steelInertiaSum_X;
        private double steelInertiaSum_Y;
        private double inertiaGross_Y;
        private string slenderCol;

        /// <summary>
        /// Curve maxima that each InteractionGraph call resets and refills, so after Calcs they
        /// describe the last curve drawn, slot 8.
        /// </summary>
        private double MnMax;
        private double phiMnMax;
        private double phiPo;
        private double phiPn_tension;
        private double rotationAngleMax;

        private string concDistributionLabel;
        private string steelDistributionLabel;
        private double gyration_X = 0;
        private double gyration_Y = 0;
        private double tiesDiameterMin;
        private double tieSpacingMax = 0;
        private double spiralDiameterMin;
        private double spiralPitchMax;
        private double rho_s = 0;
        private double m1m2xMax;
        private double m1m2yMax;
        /// <summary>
        /// Column of Pu, Mcx and Mcy chosen by the amplified-moment routine; every per-combination
        /// lookup in Calcs uses it.
        /// </summary>
        private int McStep;

        // per strata, per combination
        double[,] d = new double[70, 14];
        double[,] steelStrain = new double[70, 14];
        double[,] steelStress = new double[70, 14];
        double[,] concStress = new double[70, 14];
        double[,] steelForce = new double[70, 14];
        double[,] steelMoment = new double[70, 14];
        double[,] steelInertia = new double[70, 14];

        // for output
        double[] As = new double[8];
        /// <summary>
        /// QuickRun replaces these three with the amplified routine's own arrays, so these
        /// allocations only serve until then.
        /// </summary>
        double[,] Pu = new double[14, 12];
        double[,] Mcx = new double[14, 12];
        double[,] Mcy = new double[14, 12];


        /// <summary>
        /// Amplified-moment routine reused across QuickRun calls; every input property it gets is
        /// overwritten before each of its Calcs runs.
        /// </summary>
        private Column.Amplified_ns amplifiedDlg_ns = new Column.Amplified_ns();

        /// <summary>
        /// Runs one full capacity check for the current bar layout and returns a message if it
        /// stops early, or String.Empty on success. It sets unit factors, bar and section
        /// properties, detailing limits and moduli, and returns at once if steel exceeds 6 percent
        /// of the gross area. It then evaluates key interaction points at rotationAngleMax, curves
        /// at seven angles plus rotationAngleGraph, and, for each combination, a phi factor, the
        /// capacity at Pu and the ratio Mu/(phi Mn). Last it checks slenderness and writes
        /// secondOrder back. It needs Pu, Mcx, Mcy and McStep from QuickRun and numberOfCombs from
        /// LoadCombinations.
        /// </summary>
        string Calcs(Column.CalculationResult columnResult)
        {
            Rebar.Rebar rebar = new Rebar.Rebar();

            rebar.units = columnResult.units;
            // US input keeps inches and feet with divider 12; any other unit string uses 2.54 and
            // 100, matching centimetres and metres.
            if (columnResult.units == "us")
            {
                inchConverter = 1;
                unitDivider = 12;
            }
            else
            {
                inchConverter = 25.4 / 10;
                unitDivider = 100;
            }

            // Any colType other than "Circular" takes the rectangular branch.
            if (columnResult.colType == "Circular")
            {
                // rebar holds one bar's properties at a time, so each size's diameter and area are
                // read right after its BarProperties call.
                rebar.BarProperties(columnResult.longBarSizeCirc);
                longBarDiameter = rebar.barDiameter;
                longBarArea = rebar.barArea;

                rebar.BarProperties(columnResult.transvBarSizeCirc);
                transvBarDiameter = rebar.barDiameter;
                transvBarArea = rebar.barArea;

                longBarCount = columnResult.longBarCountCirc;
                columnAs = longBarArea * columnResult.longBarCountCirc;
                // Gross area is pi D²/4; for example, D = 20 gives 3.1416 × 400 / 4 = 314.16.
                columnArea = pi * System.Math.Pow(columnResult.diameter, 2) / 4;
                inertiaGross_X = inertiaGross_Y = System.Math.PI * System.Math.Pow(columnResult.diameter, 4) / 64;
                clearCover = columnResult.clearCoverCirc;
                // Tie spacing limit is the least of 48 tie diameters, 16 bar diameters and the
                // diameter: tie 0.375, bar 1.0 and D 20 give min(18, 16, 20) = 16.
                tieSpacingMax = System.Math.Min(48 * transvBarDiameter, System.Math.Min(16 * longBarDiameter, columnResult.diameter));
                // These three bar names get the larger minimum tie size, 0.5 in or 1.27 cm; every
                // other bar gets 0.375 in or 0.9525 cm.
                if (columnResult.longBarSizeCirc == "#11" || columnResult.longBarSizeCirc == "M35" || columnResult.longBarSizeCirc == "D40")
                {
                    if (columnResult.units == "us")
                    {
                        tiesDiameterMin = 0.5;
                    }
                    else
                    {
                        tiesDiameterMin = 12.7 / 10;
                    }
                }
                else
                {
                    if (columnResult.units == "us")
                    {
                        tiesDiameterMin = 0.375;
                    }
                    else
                    {
                        tiesDiameterMin = 9.525 / 10;
                    }
                }

                // Minimum spiral ratio 0.45 (Ag/Ach - 1) fc/fy with Ag/Ach the square of the
                // diameter ratio; the core diameter is the outer diameter less two covers. If the
                // cover reaches half the diameter this divides by zero.
                rho_s = 0.45 * (System.Math.Pow(columnResult.diameter / (columnResult.diameter - 2 * columnResult.clearCoverCirc), 2) - 1) * columnResult.fc / columnResult.fy;
                if (columnResult.units == "us")
                {
                    // Pitch is 4 Asp (Dc − db) / (Dc² ρs) with Dc = D − 2 cover, clamped to 1–3 in
                    // (2.54–7.62 cm in the metric branch). For D 20, cover 1.5, fc 4, fy 60, Asp
                    // 0.11 and db 0.375: ρs ≈ 0.0115 and pitch = 7.315 / 3.330 ≈ 2.20.
                    spiralPitchMax = System.Math.Min(3, System.Math.Max(1, 4 * transvBarArea * (columnResult.diameter - 2 * columnResult.clearCoverCirc - transvBarDiameter) / (System.Math.Pow(columnResult.diameter - 2 * columnResult.clearCoverCirc, 2) * rho_s)));
                }
                else
                {
                    spiralPitchMax = System.Math.Min(7.62, System.Math.Max(2.54, 4 * transvBarArea * (columnResult.diameter - 2 * columnResult.clearCoverCirc - transvBarDiameter) / (System.Math.Pow(columnResult.diameter - 2 * columnResult.clearCoverCirc, 2) * rho_s)));
                }

                if (columnResult.units == "us")
                {
                    spiralDiameterMin = 0.375;
                }
                else
                {
                    spiralDiameterMin = 9.525 / 10;
                }
            }
            else
            {
                rebar.BarProperties(columnResult.longBarSizeRect);
                longBarDiameter = rebar.barDiameter;
                longBarArea = rebar.barArea;

                rebar.BarProperties(columnResult.transvBarSizeRect);
                transvBarDiameter = rebar.barDiameter;

                // Top and right counts are both doubled for the opposite faces, so 4 top and 2
                // right give 12 bars; this total also replaces longBarCount, which AutomaticDesign
                // increments.
                longBarCountRect = 2 * (columnResult.longBarCountTop + columnResult.longBarCountRight);
                longBarCount = longBarCountRect;
                clearCover = columnResult.clearCoverRect;
                // Clear gap between top-face bars: the width less twice (cover plus three tie
                // diameters), divided by the number of gaps, minus one bar diameter and an eighth
                // inch, with a floor of 0.1. Width 16, cover 1.5, tie 0.375 and three 1.0 bars
                // give (16 − 5.25) / 2 − 1.125 = 4.25.
                longBarTop_ClearSpacing = System.Math.Max(0.1, (columnResult.width - 2 * (clearCover + transvBarDiameter + 2 * transvBarDiameter)) / (columnResult.longBarCountTop - 1) - (longBarDiameter + inchConverter / 8));
                // Same rule along the height, using the right-face bar count.
                longBarRight_ClearSpacing = System.Math.Max(0.1, (columnResult.height - 2 * (clearCover + transvBarDiameter + 2 * transvBarDiameter)) / (columnResult.longBarCountRight - 1) - (longBarDiameter + inchConverter / 8));
                columnAs = longBarArea * longBarCountRect;
                columnArea = columnResult.width * columnResult.height;
                // bh³/12 about X uses the height cubed; Y swaps the sides.
                inertiaGross_X = columnResult.width * System.Math.Pow(columnResult.height, 3) / 12;
                inertiaGross_Y = columnResult.height * System.Math.Pow(columnResult.width, 3) / 12;
                tieSpacingMax = System.Math.Min(48 * transvBarDiameter, System.Math.Min(16 * longBarDiameter, System.Math.Min(columnResult.width, columnResult.height)));

                if (columnResult.longBarSizeRect == "#11" || columnResult.longBarSizeRect == "M35" || columnResult.longBarSizeRect == "D40")
                {
                    if (columnResult.units == "us")
                    {
                        tiesDiameterMin = 0.5;
                    }
                    else
                    {
                        tiesDiameterMin = 12.7 / 10;
                    }
                }
                else
                {
                    if (columnResult.units == "us")
                    {
                        tiesDiameterMin = 0.375;
                    }
                    else
                    {
                        tiesDiameterMin = 9.525 / 10;
                    }
                }
            }

            // Above a reinforcement ratio of 0.06 the method returns at once, keeping the values
            // set so far in the fields and skipping every capacity result.
            rho = columnAs / columnArea;
            if (rho > 0.06)
            {
                return "No mathematical solution. Please try a larger column size";
            }
            // Depth from the face to the centre of the outer bars, cover + tie + half a bar: for
            // example, 1.5 + 0.375 + 0.5 = 2.375.
            dPrime = clearCover + transvBarDiameter + longBarDiameter / 2;

            if (columnResult.transvType == "Ties")
            {
                p0_Factor = 0.8;
            }
            else
            {
                p0_Factor = 0.85;
            }

            //concrete
            if (columnResult.units == "us")
            {
                // For US input, modulus and rupture stress come from fc in ksi: fc 4 gives Ec = 57
                // × √4000 ≈ 3605 and fr = 7.5 × √4000 / 1000 ≈ 0.474. The SI branch uses fc
                // directly, and any other unit string takes the third branch.
                Ec = 57 * System.Math.Sqrt(columnResult.fc * 1000);
                Es = 29000;
                fr = 7.5 * System.Math.Sqrt(columnResult.fc * 1000) / 1000;
            }
            else if (columnResult.units == "si")
            {
                Ec = 4700 * System.Math.Sqrt(columnResult.fc);
                Es = 199955;
                fr = 0.62 * System.Math.Sqrt(columnResult.fc);
            }
            else
            {
                Ec = 15100 * System.Math.Sqrt(columnResult.fc);
                Es = 2.038903e+6;
                fr = 2 * System.Math.Sqrt(columnResult.fc);
            }

            // Clears slots 1–12 so combinations beyond numberOfCombs keep Mu = 0 instead of a
            // value from an earlier run.
            for (int comb = 1; comb < 13; comb++)
            {
                Mu[comb] = 0;
            }
            for (int comb = 1; comb < numberOfCombs + 1; comb++)
            {
                // Resultant biaxial moment from the McStep column; for example, Mcx 30 and Mcy 40
                // give 50.
                Mu[comb] = System.Math.Sqrt(System.Math.Pow(Mcx[comb, McStep], 2) + System.Math.Pow(Mcy[comb, McStep], 2));
            }

            Stresses.Stresses stresses = new Stresses.Stresses();
            // One Interaction instance serves every point below, and each point's Force, Moment
            // and sums are read right after its InteractionPoint call, before the next call.
            Interaction.Interaction interaction = new Interaction.Interaction(columnResult.colType, columnResult.fc, columnResult.fy, concreteStrainLimit, dPrime);

            interaction.ConcreteCode = columnResult.concreteCode;
            interaction.LongBarCountRight = columnResult.longBarCountRight;
            interaction.LongBarCountTop = columnResult.longBarCountTop;
            interaction.LongBarCountRect = longBarCountRect;
            interaction.TotalHeight = columnResult.height;
            interaction.Width = columnResult.width;
            interaction.LongBarArea = longBarArea;
            interaction.LongBarCountCirc = columnResult.longBarCountCirc;
            interaction.TransvType = columnResult.transvType;
            interaction.Diameter = columnResult.diameter;
            interaction.ConcDistribution = columnResult.concDistribution;
            interaction.SteelDistribution = columnResult.steelDistribution;
            interaction.Ec = Ec;
            interaction.Es = Es;
            interaction.Units = columnResult.units;
            interaction.UnitDivider = unitDivider;
            interaction.Material = "Concrete";

            // phi Po
            rotationAngleMax = Math.Atan(Mcy[i_ratioMax, McStep] / (Mcx[i_ratioMax, McStep] + 0.01)) * 180 / Math.PI;
            interaction.RotationAngle = rotationAngleMax;
            if (columnResult.units == "us")
            {
                // Po is the concrete stress on the gross area plus (fy − stress) on the bars,
                // which removes the concrete the bars displace. With stress 3.4, Ag 256, As 8 and
                // fy 60: Po = 870.4 + 452.8 = 1323.2. The SI branch divides by 10, the other by
                // 1000.
                double concreteStress = stresses.ConcreteStress(concreteStrainLimit, columnResult.fc, Ec, concreteStrainLimit, columnResult.concDistribution, columnResult.units, "Concrete");//thesis
                Po = concreteStress * columnArea + (columnResult.fy - concreteStress) * columnAs; //kips, ft-kips
                Fs_Po = (columnResult.fy - concreteStress) * columnAs;
                Fc_Po = concreteStress * columnArea;
                Pn_tension = columnAs * columnResult.fy;
            }
            else if (columnResult.units == "si")
            {
                double concreteStress = stresses.ConcreteStress(concreteStrainLimit, columnResult.fc, Ec, concreteStrainLimit, columnResult.concDistribution, columnResult.units, "Concrete");//thesis
                Po = concreteStress / 10 * columnArea + (columnResult.fy - concreteStress) / 10 * columnAs; //kips, ft-kips
                Fs_Po = (columnResult.fy - concreteStress) / 10 * columnAs;
                Fc_Po = concreteStress / 10 * columnArea;
                Pn_tension = columnAs * columnResult.fy / 10;
            }
            else
            {
                double concreteStress;
                concreteStress = stresses.ConcreteStress(concreteStrainLimit, columnResult.fc, Ec, concreteStrainLimit, columnResult.concDistribution, columnResult.units, "Concrete");//thesis
                Po = concreteStress / 1000 * columnArea + (columnResult.fy - concreteStress) / 1000 * columnAs; //kips, ft-kips
                Fs_Po = (columnResult.fy - concreteStress) / 1000 * columnAs;
                Fc_Po = concreteStress / 1000 * columnArea;
                Pn_tension = columnAs * columnResult.fy / 1000;
            }

            // k at Pn 08
            k_P08 = interaction.FindK(0.1, 5, p0_Factor * Po, 1);  //as in tied column program. From the c program
            interaction.InteractionPoint(k_P08);
            Fs_P08 = interaction.SteelForceSum;
            // Steel and concrete moment sums are divided by unitDivider here (1200 / 12 = 100 for
            // US input), while interaction.Moment is stored as returned.
            Ms_P08 = interaction.SteelMomentSum / unitDivider;
            Fc_P08 = interaction.ConcForceSum;
            Mc_P08 = interaction.ConcMomentSum / unitDivider;
            Pn_P08 = p0_Factor * Po;
            Mn_P08 = interaction.Moment;

            // k f's=0
            k_fs0 = 1;
            interaction.InteractionPoint(k_fs0);
            Fs_fs0 = interaction.SteelForceSum;
            Ms_fs0 = interaction.SteelMomentSum / unitDivider;
            Fc_fs0 = interaction.ConcForceSum;
            Mc_fs0 = interaction.ConcMomentSum / unitDivider;
            Pn_fs0 = interaction.Force;
            Mn_fs0 = interaction.Moment;

            // k f's=0.5fy
            k_fs05 = concreteStrainLimit / (0.5 * columnResult.fy / Es + concreteStrainLimit);
            interaction.InteractionPoint(k_fs05);
            Fs_fs05 = interaction.SteelForceSum;
            Ms_fs05 = interaction.SteelMomentSum / unitDivider;
            Fc_fs05 = interaction.ConcForceSum;
            Mc_fs05 = interaction.ConcMomentSum / unitDivider;
            Pn_fs05 = interaction.Force;
            Mn_fs05 = interaction.Moment;

            // k balanced - f's=fy
            k_Balanced = concreteStrainLimit / (columnResult.fy / Es + concreteStrainLimit);
            interaction.InteractionPoint(k_Balanced);
            Fs_Balanced = interaction.SteelForceSum;
            Ms_Balanced = interaction.SteelMomentSum / unitDivider;
            Fc_Balanced = interaction.ConcForceSum;
            Mc_Balanced = interaction.ConcMomentSum / unitDivider;
            Pn_Balanced = interaction.Force;
            Mn_Balanced = interaction.Moment;

            // k Es>=0.005
            if (columnResult.concreteCode == "ACI 318-19")
            {
                // Under the 318-19 code the tension strain is fy/Es + 0.003, giving k ≈ 0.372 for
                // the values above; any other code string uses 0.005, giving k = 0.375.
                k_Es005 = concreteStrainLimit / (concreteStrainLimit + columnResult.fy / Es + 0.003); //ACI 318-19
            }
            else
            {
                k_Es005 = concreteStrainLimit / (concreteStrainLimit + 0.005); //ACI 318-08-14
            }

            interaction.InteractionPoint(k_Es005);
            Fs_Es005 = interaction.SteelForceSum;
            Ms_Es005 = interaction.SteelMomentSum / unitDivider;
            Fc_Es005 = interaction.ConcForceSum;
            Mc_Es005 = interaction.ConcMomentSum / unitDivider;
            Pn_Es005 = interaction.Force;
            Mn_Es005 = interaction.Moment;

            // Pure Moment [pn=0]
            k_P0 = interaction.FindK(0.002, 0.5, 0, 1);  //as in tied column program. From the c program
            interaction.InteractionPoint(k_P0);
            Ms_P0 = interaction.SteelMomentSum / unitDivider;
            Mc_P0 = interaction.ConcMomentSum / unitDivider;
            Mn_P0 = interaction.Moment;
            interaction.InteractionPoint(0.5 * k_P0);
            Pn_P05 = interaction.Force;
            Mn_P05 = interaction.Moment;

            // Inside this body the loop variable k hides the field k, so only InteractionGraph
            // writes the field. Slots 0 and 6 are 0 and 90 degrees, and their SteelInertiaSum
            // comes from the last point InteractionGraph evaluated.
            for (int k = 0; k < 7; k++)
            {
                interaction.RotationAngle = k * 15;
                InteractionGraph(interaction, k);
                if (k == 0)
                {
                    steelInertiaSum_X = interaction.SteelInertiaSum;
                }
                if (k == 6)
                {
                    steelInertiaSum_Y = interaction.SteelInertiaSum;
                }
            }

            // Slot 8 is the curve at rotationAngleGraph; the three _Graph points are then
            // recomputed at that same angle.
            interaction.RotationAngle = rotationAngleGraph;
            InteractionGraph(interaction, 8);

            k_fs0 = 1;
            interaction.InteractionPoint(k_fs0);
            Pn_fs0_Graph = interaction.Force;
            Mn_fs0_Graph = interaction.Moment;

            k_fs05 = concreteStrainLimit / (0.5 * columnResult.fy / Es + concreteStrainLimit);
            interaction.InteractionPoint(k_fs05);
            Pn_fs05_Graph = interaction.Force;
            Mn_fs05_Graph = interaction.Moment;

            interaction.InteractionPoint(k_Balanced);
            Pn_Balanced_Graph = interaction.Force;
            Mn_Balanced_Graph = interaction.Moment;

            // Set after the graph calls because InteractionGraph resets phiPn_tension to 0.
            phiPn_tension = Pn_tension * 0.9;

            double maxRatio = 0;
            for (int comb = 1; comb < numberOfCombs + 1; comb++)
            {
                // Per-combination angle; Max(0.01, Mcx) turns a zero or negative Mcx into 0.01, so
                // Mcx −20 and Mcy 10 give about 89.9 degrees.
                interaction.RotationAngle = Math.Atan(Mcy[comb, McStep] / System.Math.Max(0.01, Mcx[comb, McStep])) * 180 / Math.PI;
                // Same balanced and tension-strain k as above, re-evaluated at this combination's
                // angle.
                k_Balanced = concreteStrainLimit / (concreteStrainLimit + columnResult.fy / Es);
                interaction.InteractionPoint(k_Balanced);
                Pn_Balanced_atPu[comb] = interaction.Force;

                if (columnResult.concreteCode == "ACI 318-19")
                {
                    k_Es005 = concreteStrainLimit / (concreteStrainLimit + columnResult.fy / Es + 0.003);
                }
                else
                {
                    k_Es005 = concreteStrainLimit / (concreteStrainLimit + 0.005);
                }

                interaction.InteractionPoint(k_Es005);
                Pn_Es005_atPu[comb] = interaction.Force;

                // Phi falls linearly from 0.9 at 0.9 times the tension-strain Pn to 0.75 (spiral)
                // or 0.65 (other) at that factor times the balanced Pn. Ties with balanced 400,
                // strain point 100 and Pu 175: slope −0.25 / 170, so phi = 0.9 − 0.125 = 0.775.
                if (columnResult.transvType == "Spiral")
                {
                    slope_atPu[comb] = -0.15 / (0.75 * Pn_Balanced_atPu[comb] - 0.9 * Pn_Es005_atPu[comb]);
                    phi_atPu[comb] = System.Math.Min(0.9, System.Math.Max(0.75, slope_atPu[comb] * (Pu[comb, McStep] - 0.9 * Pn_Es005_atPu[comb]) + 0.9));
                }
                else
                {
                    slope_atPu[comb] = -0.25 / (0.65 * Pn_Balanced_atPu[comb] - 0.9 * Pn_Es005_atPu[comb]);
                    phi_atPu[comb] = System.Math.Min(0.9, System.Math.Max(0.65, slope_atPu[comb] * (Pu[comb, McStep] - 0.9 * Pn_Es005_atPu[comb]) + 0.9));
                }

                // Above phi times the capped Pn the combination is treated as axial only; Mn 0.01
                // keeps the ratio finite, so any Mu above 0.01 × phi gives a ratio above 1.
                if (Pu[comb, McStep] > Pn_P08 * phi_atPu[comb])  // Axial only
                {
                    Pn_atPu[comb] = Pu[comb, McStep] / phi_atPu[comb];
                    Mn_atPu[comb] = 0.01;
                }
                else
                {
                    // CTop is read before FindK, so it holds the value from the tension-strain
                    // point just evaluated.
                    cTop[comb] = interaction.CTop;
                    // Finds the k whose phi-scaled force matches Pu, using the phi found above.
                    k_atPu[comb] = interaction.FindK(0.005, 10, Pu[comb, McStep], phi_atPu[comb]);
                    interaction.InteractionPoint(k_atPu[comb]);
                    Fs_atPu[comb] = interaction.SteelForceSum;
                    Ms_atPu[comb] = interaction.SteelMomentSum / unitDivider;
                    Fc_atPu[comb] = interaction.ConcForceSum;
                    Mc_atPu[comb] = interaction.ConcMomentSum / unitDivider;
                    Pn_atPu[comb] = interaction.Force;
                    Mn_atPu[comb] = interaction.Moment;
                    Is_atPu[comb] = interaction.SteelInertiaSum;
                }

                // The strict comparison keeps the earlier combination on ties; if no ratio exceeds
                // 0, i_ratioMax keeps its earlier value.
                momentRatio[comb] = Mu[comb] / (Mn_atPu[comb] * phi_atPu[comb]);
                if (momentRatio[comb] > maxRatio)
                {
                    maxRatio = momentRatio[comb];
                    i_ratioMax = comb;
                }
            }

            //bending in direction of larger demand/capacity ratio
            if (columnResult.colType == "Circular")
            {
                // Radius of gyration is D/4 for circles and side/√12 for rectangles; for example,
                // height 20 gives 5.77.
                gyration_X = gyration_Y = columnResult.diameter / 4;
            }
            else
            {
                gyration_X = columnResult.height / Math.Sqrt(12);
                gyration_Y = columnResult.width / Math.Sqrt(12);
            }

            // In demo mode a length above 12 ft or 3.6 m returns a message; otherwise the k
            // factors are capped so k × length stays at most 12 or 3.6 (length 10 and kx 1.5 give
            // kx 1.2).
            if (columnResult.demo == "y")
            {
                if (columnResult.units == "us")
                {
                    if (columnResult.length > 12)
                    {
                        return "Column columnResult.length cannot be greater than 12.0 ft in the trial version";
                    }

                    columnResult.length = System.Math.Min(12, columnResult.length);
                    columnResult.kx = System.Math.Min(columnResult.kx, 12 / columnResult.length);
                    columnResult.ky = System.Math.Min(columnResult.ky, 12 / columnResult.length);
                }
                else
                {
                    if (columnResult.length > 3.6)
                    {
                        return "Column columnResult.length cannot be greater than 3.6 m in the trial version";
                    }

                    columnResult.length = System.Math.Min(3.6 /*m*/, columnResult.length);
                    columnResult.kx = System.Math.Min(columnResult.kx, 3.6 / columnResult.length);
                    columnResult.ky = System.Math.Min(columnResult.ky, 3.6 / columnResult.length);
                }
            }

            // Slenderness kLu/r with length converted to inches or centimetres by unitDivider.
            slendernessRatio_X = columnResult.kx * columnResult.length * unitDivider / gyration_X;
            slendernessRatio_Y = columnResult.ky * columnResult.length * unitDivider / gyration_Y;

            // For example, kx 1, length 12 ft, divider 12 and r 5.77 give 144 / 5.77 ≈ 25; the
            // larger of the two ratios is kept.
            slendernessRatio = System.Math.Max(slendernessRatio_X, slendernessRatio_Y);

            // Only sway_X is tested, for both directions: "n" gives 34 − 12 M1/M2 capped at 40
            // (ratio −0.5 gives 40, 0.5 gives 28), and any other value gives 22 for both.
            if (columnResult.sway_X == "n")
            {
                slendernessLimit_X = System.Math.Min(34 - 12 * m1m2xMax, 40.0);
                slendernessLimit_Y = System.Math.Min(34 - 12 * m1m2yMax, 40.0);
            }
            else
            {
                slendernessLimit_X = slendernessLimit_Y = 22;
            }

            // Exceeding either limit marks the column slender and writes secondOrder back into
            // columnResult; QuickRun had already read secondOrder before this call.
            if (slendernessRatio_X > slendernessLimit_X || slendernessRatio_Y > slendernessLimit_Y)
            {
                slenderCol = "y";
                columnResult.secondOrder = "n";
            }
            else
            {
                slenderCol = "n";
                columnResult.secondOrder = "y";
            }

            // An empty string means success; AutomaticDesign treats any non-whitespace return as
            // an error to pass on.
            return String.Empty;
        }



        /// <summary>
        /// Samples one interaction curve into the given slot, which is an index rather than
        /// degrees; the caller sets RotationAngle first. It finds k at the axial cap and at zero
        /// force for the current angle, spaces 16 points evenly between them, and records Pn, Mn
        /// and phi for each point while tracking the largest Mn and phi × Mn. It reads Po and
        /// p0_Factor, so Calcs must set those first, and it also resets phiPn_tension. Example:
        /// k_P0 0.2 and k_P08 1.7 give steps of 0.1.
        /// </summary>
        private void InteractionGraph(Interaction.Interaction interaction, int angle)
        {
            // The trackers start at 0, so a curve whose moments are all negative leaves MnMax and
            // phiMnMax at 0.
            MnMax = phiMnMax = phiPo = phiPn_tension = 0;
            k_P08 = interaction.FindK(0.1, 5, p0_Factor * Po, 1);
            k_P0 = interaction.FindK(0.002, 0.5, 0, 1);
            double kIncrement = (k_P08 - k_P0) / 15;

            for (int i = 0; i < 16; i++)
            {
                k[i, angle] = k_P0 + kIncrement * i;
                interaction.InteractionPoint(k[i, angle]);
                Pn[i, angle] = interaction.Force;
                Mn[i, angle] = interaction.Moment;
                phi[i, angle] = interaction.PhiFactor;

                if (MnMax < Mn[i, angle])
                {
                    MnMax = Mn[i, angle];
                }

                if (phiMnMax < phi[i, angle] * Mn[i, angle])
                {
                    phiMnMax = phi[i, angle] * Mn[i, angle];
                }
            }

            // end points
            Pn[0, angle] = 0;
            // The end forces are overwritten with exact values, zero and the axial cap, while Mn
            // and phi at those points stay as computed; phiPo uses the phi of the top point times
            // the uncapped Po.
            Pn[15, angle] = p0_Factor * Po;
            phiPo = Po * phi[15, angle];
        }

        /// <summary>
        /// Copies the code choice and user factors into combDlg, runs Populate then AssignValues,
        /// then turns each factored row into a label and counts the rows with dead load. Columns 0
        /// to 5 stand for D, L, Lr, S, W and E; a factor of 1 shows only the letter, 0 is left out,
        /// and any other factor uses the format 0.0##.
        /// </summary>
        private void LoadCombinations(Column.CalculationResult columnResult)
        {
            combDlg.CombinationsCode = columnResult.combinationsCode;
            combDlg.F1 = columnResult.f1;
            combDlg.ServiceFactors_UserDefined = columnResult.serviceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = columnResult.factoredFactors_UserDefined;

            combDlg.Populate();

            combDlg.AssignValues();

            // Row 0 goes to combo[1] and each row i to combo[i + 1]; factors 1.2, 1.6, 0.5, 0, 0,
            // 0 give "1.2D+1.6L+0.5Lr", and a zero dead factor makes the label start with "+".
            combo[1] = (combDlg.FactoredFactors[0, 0] != 0 ? (combDlg.FactoredFactors[0, 0] == 1 ? "D" : combDlg.FactoredFactors[0, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[0, 1] != 0 ? "+" + (combDlg.FactoredFactors[0, 1] == 1 ? "L" : combDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[0, 2] != 0 ? "+" + (combDlg.FactoredFactors[0, 2] == 1 ? "Lr" : combDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[0, 3] != 0 ? "+" + (combDlg.FactoredFactors[0, 3] == 1 ? "S" : combDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[0, 4] != 0 ? "+" + (combDlg.FactoredFactors[0, 4] == 1 ? "W" : combDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[0, 5] != 0 ? "+" + (combDlg.FactoredFactors[0, 5] == 1 ? "E" : combDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");
            combo[2] = (combDlg.FactoredFactors[1, 0] != 0 ? (combDlg.FactoredFactors[1, 0] == 1 ? "D" : combDlg.FactoredFactors[1, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[1, 1] != 0 ? "+" + (combDlg.FactoredFactors[1, 1] == 1 ? "L" : combDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[1, 2] != 0 ? "+" + (combDlg.FactoredFactors[1, 2] == 1 ? "Lr" : combDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[1, 3] != 0 ? "+" + (combDlg.FactoredFactors[1, 3] == 1 ? "S" : combDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[1, 4] != 0 ? "+" + (combDlg.FactoredFactors[1, 4] == 1 ? "W" : combDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[1, 5] != 0 ? "+" + (combDlg.FactoredFactors[1, 5] == 1 ? "E" : combDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");
            combo[3] = (combDlg.FactoredFactors[2, 0] != 0 ? (combDlg.FactoredFactors[2, 0] == 1 ? "D" : combDlg.FactoredFactors[2, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[2, 1] != 0 ? "+" + (combDlg.FactoredFactors[2, 1] == 1 ? "L" : combDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[2, 2] != 0 ? "+" + (combDlg.FactoredFactors[2, 2] == 1 ? "Lr" : combDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[2, 3] != 0 ? "+" + (combDlg.FactoredFactors[2, 3] == 1 ? "S" : combDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[2, 4] != 0 ? "+" + (combDlg.FactoredFactors[2, 4] == 1 ? "W" : combDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[2, 5] != 0 ? "+" + (combDlg.FactoredFactors[2, 5] == 1 ? "E" : combDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");
            combo[4] = (combDlg.FactoredFactors[3, 0] != 0 ? (combDlg.FactoredFactors[3, 0] == 1 ? "D" : combDlg.FactoredFactors[3, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[3, 1] != 0 ? "+" + (combDlg.FactoredFactors[3, 1] == 1 ? "L" : combDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[3, 2] != 0 ? "+" + (combDlg.FactoredFactors[3, 2] == 1 ? "Lr" : combDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[3, 3] != 0 ? "+" + (combDlg.FactoredFactors[3, 3] == 1 ? "S" : combDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[3, 4] != 0 ? "+" + (combDlg.FactoredFactors[3, 4] == 1 ? "W" : combDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[3, 5] != 0 ? "+" + (combDlg.FactoredFactors[3, 5] == 1 ? "E" : combDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");
            combo[5] = (combDlg.FactoredFactors[4, 0] != 0 ? (combDlg.FactoredFactors[4, 0] == 1 ? "D" : combDlg.FactoredFactors[4, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[4, 1] != 0 ? "+" + (combDlg.FactoredFactors[4, 1] == 1 ? "L" : combDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[4, 2] != 0 ? "+" + (combDlg.FactoredFactors[4, 2] == 1 ? "Lr" : combDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[4, 3] != 0 ? "+" + (combDlg.FactoredFactors[4, 3] == 1 ? "S" : combDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[4, 4] != 0 ? "+" + (combDlg.FactoredFactors[4, 4] == 1 ? "W" : combDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[4, 5] != 0 ? "+" + (combDlg.FactoredFactors[4, 5] == 1 ? "E" : combDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");
            combo[6] = (combDlg.FactoredFactors[5, 0] != 0 ? (combDlg.FactoredFactors[5, 0] == 1 ? "D" : combDlg.FactoredFactors[5, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[5, 1] != 0 ? "+" + (combDlg.FactoredFactors[5, 1] == 1 ? "L" : combDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[5, 2] != 0 ? "+" + (combDlg.FactoredFactors[5, 2] == 1 ? "Lr" : combDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[5, 3] != 0 ? "+" + (combDlg.FactoredFactors[5, 3] == 1 ? "S" : combDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[5, 4] != 0 ? "+" + (combDlg.FactoredFactors[5, 4] == 1 ? "W" : combDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[5, 5] != 0 ? "+" + (combDlg.FactoredFactors[5, 5] == 1 ? "E" : combDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");
            combo[7] = (combDlg.FactoredFactors[6, 0] != 0 ? (combDlg.FactoredFactors[6, 0] == 1 ? "D" : combDlg.FactoredFactors[6, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[6, 1] != 0 ? "+" + (combDlg.FactoredFactors[6, 1] == 1 ? "L" : combDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[6, 2] != 0 ? "+" + (combDlg.FactoredFactors[6, 2] == 1 ? "Lr" : combDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[6, 3] != 0 ? "+" + (combDlg.FactoredFactors[6, 3] == 1 ? "S" : combDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[6, 4] != 0 ? "+" + (combDlg.FactoredFactors[6, 4] == 1 ? "W" : combDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[6, 5] != 0 ? "+" + (combDlg.FactoredFactors[6, 5] == 1 ? "E" : combDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");
            combo[8] = (combDlg.FactoredFactors[7, 0] != 0 ? (combDlg.FactoredFactors[7, 0] == 1 ? "D" : combDlg.FactoredFactors[7, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[7, 1] != 0 ? "+" + (combDlg.FactoredFactors[7, 1] == 1 ? "L" : combDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[7, 2] != 0 ? "+" + (combDlg.FactoredFactors[7, 2] == 1 ? "Lr" : combDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[7, 3] != 0 ? "+" + (combDlg.FactoredFactors[7, 3] == 1 ? "S" : combDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[7, 4] != 0 ? "+" + (combDlg.FactoredFactors[7, 4] == 1 ? "W" : combDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[7, 5] != 0 ? "+" + (combDlg.FactoredFactors[7, 5] == 1 ? "E" : combDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");
            combo[9] = (combDlg.FactoredFactors[8, 0] != 0 ? (combDlg.FactoredFactors[8, 0] == 1 ? "D" : combDlg.FactoredFactors[8, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[8, 1] != 0 ? "+" + (combDlg.FactoredFactors[8, 1] == 1 ? "L" : combDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[8, 2] != 0 ? "+" + (combDlg.FactoredFactors[8, 2] == 1 ? "Lr" : combDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[8, 3] != 0 ? "+" + (combDlg.FactoredFactors[8, 3] == 1 ? "S" : combDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[8, 4] != 0 ? "+" + (combDlg.FactoredFactors[8, 4] == 1 ? "W" : combDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[8, 5] != 0 ? "+" + (combDlg.FactoredFactors[8, 5] == 1 ? "E" : combDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");
            combo[10] = (combDlg.FactoredFactors[9, 0] != 0 ? (combDlg.FactoredFactors[9, 0] == 1 ? "D" : combDlg.FactoredFactors[9, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[9, 1] != 0 ? "+" + (combDlg.FactoredFactors[9, 1] == 1 ? "L" : combDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[9, 2] != 0 ? "+" + (combDlg.FactoredFactors[9, 2] == 1 ? "Lr" : combDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[9, 3] != 0 ? "+" + (combDlg.FactoredFactors[9, 3] == 1 ? "S" : combDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[9, 4] != 0 ? "+" + (combDlg.FactoredFactors[9, 4] == 1 ? "W" : combDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[9, 5] != 0 ? "+" + (combDlg.FactoredFactors[9, 5] == 1 ? "E" : combDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");
            combo[11] = (combDlg.FactoredFactors[10, 0] != 0 ? (combDlg.FactoredFactors[10, 0] == 1 ? "D" : combDlg.FactoredFactors[10, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[10, 1] != 0 ? "+" + (combDlg.FactoredFactors[10, 1] == 1 ? "L" : combDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[10, 2] != 0 ? "+" + (combDlg.FactoredFactors[10, 2] == 1 ? "Lr" : combDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[10, 3] != 0 ? "+" + (combDlg.FactoredFactors[10, 3] == 1 ? "S" : combDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[10, 4] != 0 ? "+" + (combDlg.FactoredFactors[10, 4] == 1 ? "W" : combDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[10, 5] != 0 ? "+" + (combDlg.FactoredFactors[10, 5] == 1 ? "E" : combDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");
            combo[12] = (combDlg.FactoredFactors[11, 0] != 0 ? (combDlg.FactoredFactors[11, 0] == 1 ? "D" : combDlg.FactoredFactors[11, 0].ToString("0.0##") + "D") : "") +
            (combDlg.FactoredFactors[11, 1] != 0 ? "+" + (combDlg.FactoredFactors[11, 1] == 1 ? "L" : combDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") +
            (combDlg.FactoredFactors[11, 2] != 0 ? "+" + (combDlg.FactoredFactors[11, 2] == 1 ? "Lr" : combDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") +
            (combDlg.FactoredFactors[11, 3] != 0 ? "+" + (combDlg.FactoredFactors[11, 3] == 1 ? "S" : combDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") +
            (combDlg.FactoredFactors[11, 4] != 0 ? "+" + (combDlg.FactoredFactors[11, 4] == 1 ? "W" : combDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") +
            (combDlg.FactoredFactors[11, 5] != 0 ? "+" + (combDlg.FactoredFactors[11, 5] == 1 ? "E" : combDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // Only combinations with a non-zero dead factor count; the count starts from 0 on
            // every call.
            numberOfCombs = 0;
            // Each row is tested on its own, so the count is the number of non-zero dead factors,
            // not the index of the last such row.
            if (combDlg.FactoredFactors[0, 0] != 0)
            {
                numberOfCombs = 1;
            }
            if (combDlg.FactoredFactors[1, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[2, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[3, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[4, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[5, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[6, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[7, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[8, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[9, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[10, 0] != 0)
            {
                numberOfCombs++;
            }
            if (combDlg.FactoredFactors[11, 0] != 0)
            {
                numberOfCombs++;
            }
        }

        /// <summary>
        /// Chooses a longitudinal bar count for the given bar size and section, writes it into
        /// columnResult, and returns an error message or String.Empty. It first sets area, gross
        /// inertia, bar area and moduli, because QuickRun passes them on, and picks about one
        /// percent steel. It then loads combinations, runs QuickRun once and runs Calcs. While the
        /// governing ratio exceeds 1 it adds bars and reruns Calcs, stopping with a message past 68
        /// bars; the Pu, Mcx and Mcy from QuickRun stay fixed throughout.
        /// </summary>
        public string AutomaticDesign(Column.CalculationResult columnResult)
        {
            if (columnResult.colType == "Circular")
            {
                columnArea = pi * System.Math.Pow(columnResult.diameter, 2) / 4;
                inertiaGross_X = inertiaGross_Y = System.Math.PI * System.Math.Pow(columnResult.diameter, 4) / 64;
            }
            else
            {
                columnArea = columnResult.width * columnResult.height;
                inertiaGross_X = columnResult.width * System.Math.Pow(columnResult.height, 3) / 12;
                inertiaGross_Y = columnResult.height * System.Math.Pow(columnResult.width, 3) / 12;
            }

            longBarArea = columnResult.ColumnBarArea;

            if (columnResult.units == "us")
            {
                Ec = 57 * System.Math.Sqrt(columnResult.fc * 1000);
                Es = 29000;
            }
            else if (columnResult.units == "si")
            {
                Ec = 4700 * System.Math.Sqrt(columnResult.fc);
                Es = 199955;
            }
            else
            {
                Ec = 15100 * System.Math.Sqrt(columnResult.fc);
                Es = 2.038903e+6;
            }

            // The starting count is one percent of Ag over one bar's area, plus one, rounded: Ag
            // 256 and bar area 0.79 give 4.24, rounded to 4. Odd counts are raised to even, then
            // minimums of 4 for "Rectangular" and 6 for "Circular" apply.
            longBarCount = Convert.ToInt16(0.01 * columnArea / longBarArea + 1);
            if (longBarCount % 2 != 0)
            {
                longBarCount++;
            }
            if (longBarCount < 4 && columnResult.colType == "Rectangular")
            {
                longBarCount = 4;
            }
            if (longBarCount < 6 && columnResult.colType == "Circular")
            {
                longBarCount = 6;
            }
            if (columnResult.colType == "Circular")
            {
                columnResult.longBarCountCirc = longBarCount;
            }
            else
            {
                // Convert.ToInt16 rounds halves to even, so 12 bars give top 4 and right 2 in
                // either branch (4.0/2.5 or 4.5/2.0), which Calcs totals as 2 × (4 + 2) = 12.
                if (columnResult.width <= columnResult.height)
                {
                    columnResult.longBarCountTop = Convert.ToInt16(longBarCount / 4.0 + 1);
                    columnResult.longBarCountRight = Convert.ToInt16(longBarCount / 4.0 - 0.5);
                }
                else
                {
                    columnResult.longBarCountTop = Convert.ToInt16(longBarCount / 4.0 + 1.5);
                    columnResult.longBarCountRight = Convert.ToInt16(longBarCount / 4.0 - 1);
                }
            }

            // LoadCombinations must run before QuickRun, which shares combDlg and combo, and
            // QuickRun before Calcs, which reads Pu, Mcx, Mcy, McStep and the M1/M2 ratios.
            LoadCombinations(columnResult);
            //Amplified moments determination
            QuickRun(columnResult);

            string result = Calcs(columnResult); //load all combns first and then do this 

            // An early return from Calcs ends the design with its message.
            if (!String.IsNullOrWhiteSpace(result))
            {
                return result;
            }

            // The body runs at least once after the first Calcs, so even a passing design is
            // recomputed with rotationAngleGraph taken from rotationAngleMax.
            do
            {
                // Circular sections gain one bar per pass and rectangular ones two; both stop past
                // 68. For rectangles Calcs has overwritten longBarCount with 2 × (top + right), so
                // the increment starts from the real total.
                if (momentRatio[i_ratioMax] > 1)
                {
                    if (columnResult.colType == "Circular")
                    {
                        columnResult.longBarCountCirc++;
                        if (columnResult.longBarCountCirc > 68)
                        {
                            return "No mathematical solution. Please try a larger bar size";
                        }
                    }
                    else
                    {
                        longBarCount += 2;
                        if (longBarCount > 68)
                        {
                            return "No mathematical solution. Please try a larger bar size";
                        }
                        if (columnResult.width <= columnResult.height)
                        {
                            columnResult.longBarCountTop = Convert.ToInt16(longBarCount / 4.0 + 1);
                            columnResult.longBarCountRight = Convert.ToInt16(longBarCount / 4.0 - 0.5);
                        }
                        else
                        {
                            columnResult.longBarCountTop = Convert.ToInt16(longBarCount / 4.0 + 1.5);
                            columnResult.longBarCountRight = Convert.ToInt16(longBarCount / 4.0 - 1);
                        }
                    }
                }

                // The cast truncates toward zero (44.9 gives 44); rotationAngleMax comes from the
                // previous Calcs.
                rotationAngleGraph = (int)rotationAngleMax;

                result = Calcs(columnResult);//load all combns first and then do this 

                if (!String.IsNullOrWhiteSpace(result))
                {
                    return result;
                }

            } while (momentRatio[i_ratioMax] > 1);

            // Reached only once momentRatio at i_ratioMax is at most 1.
            return String.Empty;
        }

        /// <summary>
        /// Passes the combination data, loads, geometry and stiffness to the amplified-moment
        /// routine, runs it, and takes back the factored axial loads, amplified moments, McStep and
        /// the M1/M2 maxima. transverse_x and transverse_y are set to "n" and the column is marked
        /// biaxial.
        /// </summary>
        public void QuickRun(Column.CalculationResult columnResult)
        {
            // sway
            amplifiedDlg_ns.transverse_x = "n";
            amplifiedDlg_ns.transverse_y = "n";

            // The same combDlg and combo objects are shared, so LoadCombinations must have filled
            // them first.
            amplifiedDlg_ns.combDlg = combDlg;
            amplifiedDlg_ns.combo = combo;
            // The routine is told 12 combinations regardless of numberOfCombs; Calcs reads only
            // the first numberOfCombs rows of its results.
            amplifiedDlg_ns.numberOfCombs = 12;
            amplifiedDlg_ns.concreteCode = columnResult.concreteCode;
            amplifiedDlg_ns.biaxialColumn = "y";
            //get loads
            amplifiedDlg_ns.P_Dead = columnResult.P_Dead1;
            amplifiedDlg_ns.botMx_Dead = columnResult.BotMx_Dead;
            amplifiedDlg_ns.topMx_Dead = columnResult.TopMx_Dead;
            amplifiedDlg_ns.botMy_Dead = columnResult.BotMy_Dead;
            amplifiedDlg_ns.topMy_Dead = columnResult.TopMy_Dead;
            amplifiedDlg_ns.P_Live = columnResult.P_Live1;
            amplifiedDlg_ns.botMx_Live = columnResult.BotMx_Live;
            amplifiedDlg_ns.topMx_Live = columnResult.TopMx_Live;
            amplifiedDlg_ns.botMy_Live = columnResult.BotMy_Live;
            amplifiedDlg_ns.topMy_Live = columnResult.TopMy_Live;
            amplifiedDlg_ns.P_RoofLive = columnResult.P_RoofLive1;
            amplifiedDlg_ns.botMx_RoofLive = columnResult.BotMx_RoofLive;
            amplifiedDlg_ns.topMx_RoofLive = columnResult.TopMx_RoofLive;
            amplifiedDlg_ns.botMy_RoofLive = columnResult.BotMy_RoofLive;
            amplifiedDlg_ns.topMy_RoofLive = columnResult.TopMy_RoofLive;
            amplifiedDlg_ns.P_Snow = columnResult.P_Snow1;
            amplifiedDlg_ns.botMx_Snow = columnResult.BotMx_Snow;
            amplifiedDlg_ns.topMx_Snow = columnResult.TopMx_Snow;
            amplifiedDlg_ns.botMy_Snow = columnResult.BotMy_Snow;
            amplifiedDlg_ns.topMy_Snow = columnResult.TopMy_Snow;
            amplifiedDlg_ns.p_WindImport = columnResult.P_WindImport;
            amplifiedDlg_ns.botMx_WindImport = columnResult.BotMx_WindImport;
            amplifiedDlg_ns.topMx_WindImport = columnResult.TopMx_WindImport;
            amplifiedDlg_ns.botMy_WindImport = columnResult.BotMy_WindImport;
            amplifiedDlg_ns.topMy_WindImport = columnResult.TopMy_WindImport;
            amplifiedDlg_ns.p_SeismicImport = columnResult.P_SeismicImport;
            amplifiedDlg_ns.botMx_SeismicImport = columnResult.BotMx_SeismicImport;
            amplifiedDlg_ns.topMx_SeismicImport = columnResult.TopMx_SeismicImport;
            amplifiedDlg_ns.botMy_SeismicImport = columnResult.BotMy_SeismicImport;
            amplifiedDlg_ns.topMy_SeismicImport = columnResult.TopMy_SeismicImport;

            //changes during processing
            amplifiedDlg_ns.colType = columnResult.colType;
            amplifiedDlg_ns.diameter = columnResult.diameter;
            amplifiedDlg_ns.height = columnResult.height;
            amplifiedDlg_ns.width = columnResult.width;
            amplifiedDlg_ns.length = columnResult.length;
            // Es, Ec, the gross inertias and the steel inertia sums are the field values at call
            // time: AutomaticDesign sets the first four just before, while the steel sums hold
            // whatever the last Calcs stored, or 0 on a new instance.
            amplifiedDlg_ns.Es = Es;
            amplifiedDlg_ns.Ec = Ec;
            amplifiedDlg_ns.inertiaGross_x = inertiaGross_X;
            amplifiedDlg_ns.steelInertiaSum_x = steelInertiaSum_X;
            amplifiedDlg_ns.inertiaGross_y = inertiaGross_Y;
            amplifiedDlg_ns.steelInertiaSum_y = steelInertiaSum_Y;
            amplifiedDlg_ns.kx = columnResult.kx;
            amplifiedDlg_ns.ky = columnResult.ky;
            amplifiedDlg_ns.secondOrder = columnResult.secondOrder;
            amplifiedDlg_ns.units = columnResult.units;

            amplifiedDlg_ns.Calcs();

            //copy back
            this.Pu = amplifiedDlg_ns.Pu;         
            this.Mcx = amplifiedDlg_ns.Mcx;
            this.Mcy = amplifiedDlg_ns.Mcy;
            this.m1m2xMax = amplifiedDlg_ns.m1m2xMax;
            this.m1m2yMax = amplifiedDlg_ns.m1m2yMax;
            // McStep selects the result column that Calcs uses for Pu, Mcx and Mcy.
            this.McStep = amplifiedDlg_ns.McStep;
        }
    }
}
