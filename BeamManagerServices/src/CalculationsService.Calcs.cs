/*
 * Runs the structural design of one beam and writes every result back into the model's shared
 * objects. Calcs sets unit dividers and material constants, then calls the helpers in a fixed
 * order, and each helper reads arrays that the earlier ones filled on OutputVariables and
 * Calculations. BarAreas must come before SectionProperties, because the inertias use the bar
 * areas and diameters. ShearTorsionDesign reads _Vu, _Tu, o.D and c.Dv, which none of these
 * methods write, so it comes after the analysis calls. It also sets the reduced continuous areas
 * that the Interaction object takes for MomentStrength. Span slots run 1 to 7 everywhere, and slot
 * 0 of SpanLength holds the total length.
 */
using System;
using System.Collections;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Runs the whole design of one beam, as the form calls it after LoadCombinations: unit
        /// dividers, materials, self weight, bar areas, section properties, then FixedEndMoments,
        /// MomentDistribution, ShearsMoments, Deflections and Combined, then the shear and torsion
        /// design and the bar spacing checks, and last MomentStrength for locations 1 to 6.
        /// segment holds the span labels (slot 6 the left cantilever, 7 the right one).
        /// </summary>
        public void Calcs(BeamModel _beamModel, string[] segment)
        {
            Geometry g = _beamModel.Geometry;
            Materials mat = _beamModel.Materials;
            OutputVariables o = _beamModel.OutputVariables;
            Calculations c = _beamModel.Calculations;
            UnitsVariables u = _beamModel.UnitsVariables;
            // Units is compared only with "us" and "si". Any other value makes both flags false,
            // so every unit switch below falls to its third branch.
            bool us = u.Units == "us";
            bool si = u.Units == "si";
            // Only the exact string "CSA A23.3-19" selects the CSA branches; every other
            // ConcreteCode takes the ACI formulas.
            bool csa = _beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19";

            // UnitDivider turns span units into section units (12 in/ft, 100 cm/m); InchDivider
            // scales inch constants to cm; PsfDivider turns line loads into kip/ft (or t/m).
            u.UnitDivider = us ? 12.0 : 100.0;
            // Inch-based constants are multiplied by this later, so a 1.5 in cover becomes 1.5 ×
            // 2.54 = 3.81 cm outside the us system.
            u.InchDivider = us ? 1.0 : 2.54;
            // Only si keeps line loads as entered; both us and the third system divide by 1000.
            u.PsfDivider = si ? 1.0 : 1000.0;

            // Counts interior spans plus existing cantilevers. For example, 4 supports with only a
            // left cantilever gives 3 + 1 = 4 segments.
            o.NumberOfSegments = g.NumberOfSupports - 1 + (g.LeftCantExists == "y" ? 1 : 0) + (g.RightCantExists == "y" ? 1 : 0);
            // Slot 0 is cleared first and then used as a running sum of slots 1 to 7, cantilevers
            // included. Without the reset, the total from a previous run would be added to again.
            g.SpanLength[0] = 0;
            // The minimum starts at MaxValue and only interior spans (i < NumberOfSupports) lower
            // it, so a cantilever length never counts. With 2 supports, only span 1 is considered.
            o.SpanLengthMin = double.MaxValue;
            for (int i = 1; i < 8; i++)
            {
                g.SpanLength[0] += g.SpanLength[i];
                if (i < g.NumberOfSupports)
                {
                    o.SpanLengthMin = Math.Min(o.SpanLengthMin, g.SpanLength[i]);
                }
            }

            // Moduli, modulus of rupture and beta1 (ACI 19.2, 22.2.2.4.3; CSA 8.6.2.3, 8.6.4).
            if (us)
            {
                // Fc is in ksi here and is turned into psi for the root. For example, Fc = 4 gives
                // 57 × √4000 = 57 × 63.25 ≈ 3605 ksi under ACI.
                o.Ec = (csa ? 55.0 : 57.0) * Math.Sqrt(mat.Fc * 1000.0);
                o.Es = 29000.0;
                // Fr comes out in ksi. For example, 7.5 × √4000 ≈ 474 psi, so Fr = 0.474.
                o.Fr = 7.5 * Math.Sqrt(mat.Fc * 1000.0) / 1000.0;
                // Beta1 is clamped to the range 0.65 to 0.85. Fc = 5 gives 0.80, Fc = 3 gives 0.90
                // clipped to 0.85, and Fc = 9 gives 0.60 raised to 0.65.
                o.Beta1 = Math.Max(0.65, Math.Min(0.85, 0.85 - 0.05 * (mat.Fc - 4.0)));
            }
            else if (si)
            {
                o.Ec = (csa ? 4500.0 : 4700.0) * Math.Sqrt(mat.Fc);
                o.Es = 199955.0;
                o.Fr = 0.62 * Math.Sqrt(mat.Fc);
                // Same clamp in MPa: Fc = 35 gives 0.85 − 0.05/7 × 7 = 0.80.
                o.Beta1 = Math.Max(0.65, Math.Min(0.85, 0.85 - 0.05 / 7.0 * (mat.Fc - 28.0)));
            }
            else
            {
                o.Ec = (csa ? 14500.0 : 15100.0) * Math.Sqrt(mat.Fc);
                o.Es = 2038903.0;
                o.Fr = 2.0 * Math.Sqrt(mat.Fc);
                // Same clamp in the third system: Fc = 350 gives 0.85 − 5/7000 × 70 = 0.80.
                o.Beta1 = Math.Max(0.65, Math.Min(0.85, 0.85 - 5.0 / 7000.0 * (mat.Fc - 280.0)));
            }

            // This is the modular ratio n that SectionProperties uses for the transformed steel,
            // so it must be set before that call. For example, 29000 / 3605 ≈ 8.04.
            c.EsEcRatio = o.Es / o.Ec;
            // Any distribution code other than 1 is reported as the second option, both for
            // concrete and for steel.
            o.ConcDistributionLabel = mat.ConcDistribution == 1 ? "Hognestad" : "Whitney";
            o.SteelDistributionLabel = mat.SteelDistribution == 1 ? "Elasto-plastic" : "Strain hardening";
            // CSA factors the materials (0.65 f'c, 0.85 fy) inside the strength itself.
            o.PhiV = csa ? 0.65 : 0.75;
            o.PhiM = csa ? 1.0 : 0.9;
            // PhiT stays 0.75 under both codes. ShearTorsionDesign uses its own 0.85 for CSA when
            // it sizes the torsion steel.
            o.PhiT = 0.75;

            // T-beam and Spandrel carry their flange at the top, invT and L-beam at the bottom
            // (the same reading as Combined and Interaction).
            bool flangeTop = g.BeamType == "T-beam" || g.BeamType == "Spandrel";
            // Rect, and any BeamType not listed here, sets neither flag, so the section is the web
            // alone.
            bool flangeBottom = g.BeamType == "invT" || g.BeamType == "L-beam";
            // A flanged section adds both flange widths to the web (12 + 12 + 12 = 36). A
            // rectangular one ignores the flange inputs entirely.
            c.EffectiveWidth = flangeTop || flangeBottom ? g.LeftFlangeWidth + g.BeamWidth + g.RightFlangeWidth : g.BeamWidth;
            // The area is the full-height web plus the overhangs over the flange thickness. For
            // example, a 12 × 24 web with 24 of overhang at 4 thick gives 288 + 96 = 384.
            double area = g.BeamWidth * g.TotalHeight + (flangeTop || flangeBottom ? (c.EffectiveWidth - g.BeamWidth) * g.FlangeThickness : 0.0);
            // All six load cases are cleared, so switching self weight off does not leave the
            // previous run's value in case 1.
            for (int k = 1; k < 7; k++)
            {
                c.W_SW[k] = 0.0;
            }

            // Self weight goes into load case 1 (dead); with pre-combined loads it is part of the
            // entered loads.
            if (_beamModel.Loads.PreCombined == "n" && _beamModel.Loads.SelfWeightCalc == "y")
            {
                // Dividing by UnitDivider² turns the section area into span units before applying
                // the density. For example, 384 in² / 144 = 2.667 ft², and with a density of 150
                // that gives 2.667 × 150 / 1000 = 0.4.
                c.W_SW[1] = area / Math.Pow(u.UnitDivider, 2.0) * mat.ConcreteDensity / (si ? 1.0 : 1000.0);
            }

            BarAreas(_beamModel, us, si);

            // Deep beam: clear span not over 4h (ACI 9.9.1.1) or under 2h (CSA 10.7.1).
            c.DeepBeam = "n";
            // DeepBeam is reset and then set to "y" if any interior span qualifies; cantilever
            // slots are not checked. For example, an 8 ft span gives 96 in; minus a 12 in support
            // that leaves 84 against h = 24. ACI flags it because 84 ≤ 96, while CSA does not
            // because 84 is not below 48.
            for (int i = 1; i < g.NumberOfSupports; i++)
            {
                double clear = g.SpanLength[i] * u.UnitDivider - g.SupportLength;
                // ACI includes the 4h boundary (<=), while CSA excludes the 2h boundary (<).
                if (csa ? clear < 2.0 * g.TotalHeight : clear <= 4.0 * g.TotalHeight)
                {
                    c.DeepBeam = "y";
                }
            }

            // This needs EsEcRatio, Fr, EffectiveWidth and the bar areas, all of which are set
            // above.
            SectionProperties(_beamModel, us, si, flangeTop, flangeBottom);

            // The fixed-end arrays exist only to pass from FixedEndMoments into
            // MomentDistribution. The list that ShearsMoments returns is consumed by Combined, so
            // this sequence has to keep its order.
            FixedEndMoments(_beamModel, out double[,,] fixedEndMoments, out double[,,] fixedEndShears);
            MomentDistribution(_beamModel, fixedEndMoments, fixedEndShears);
            ArrayList list = ShearsMoments(_beamModel);
            Deflections(_beamModel, segment);
            Combined(_beamModel, list, segment);
            // This also writes TopContAs_eff and BottomContAs_eff, which the Interaction object
            // reads below, so it must run before MomentStrength.
            ShearTorsionDesign(_beamModel, segment, us, si, csa, flangeTop || flangeBottom);
            BarSpacing(_beamModel, us, si, csa);

            // A single object serves all six locations, so the properties set below apply to every
            // MomentStrength call. Its d' is span 1's bottom cover for the whole beam.
            Interaction.Interaction interaction = csa
                ? new Interaction.Interaction(g.BeamType, 0.65 * mat.Fc, 0.85 * mat.Fy, mat.ConcreteStrainLimit, _beamModel.Reinforcement.BottomContDPrime[1])
                : new Interaction.Interaction(g.BeamType, mat.Fc, mat.Fy, mat.ConcreteStrainLimit, _beamModel.Reinforcement.BottomContDPrime[1]);
            interaction.ConcreteCode = _beamModel.CriteriaVariables.ConcreteCode;
            interaction.TotalHeight = g.TotalHeight;
            interaction.Width = g.BeamWidth;
            interaction.FlangeWidth = c.EffectiveWidth;
            interaction.FlangeThickness = g.FlangeThickness;
            // The continuous layers lose the quarter of Al that torsion takes from each of them.
            interaction.TopContAs = c.TopContAs_eff;
            // The extra top and bottom-centre bars are passed unreduced; only the continuous
            // layers give up steel to torsion.
            interaction.TopLeftAs = o.TopLeftAs;
            interaction.TopRightAs = o.TopRightAs;
            // For a slot that does not exist, the effective area equals the raw area, because
            // ShearTorsionDesign copies it before skipping that slot.
            interaction.BottomContAs = c.BottomContAs_eff;
            interaction.BottomCenterAs = o.BottomCenterAs;
            interaction.TopContDPrime = _beamModel.Reinforcement.TopContDPrime;
            interaction.TopLeftDPrime = _beamModel.Reinforcement.TopLeftDPrime;
            interaction.TopRightDPrime = _beamModel.Reinforcement.TopRightDPrime;
            interaction.BottomContDPrime = _beamModel.Reinforcement.BottomContDPrime;
            interaction.BottomCenterDPrime = _beamModel.Reinforcement.BottomCenterDPrime;
            interaction.ConcDistribution = mat.ConcDistribution;
            interaction.SteelDistribution = mat.SteelDistribution;
            interaction.Ec = o.Ec;
            interaction.Es = o.Es;
            interaction.Units = u.Units;
            interaction.UnitDivider = u.UnitDivider;
            interaction.Material = "Concrete";
            for (int location = 1; location <= 6; location++)
            {
                MomentStrength(_beamModel, location, interaction);
            }
        }

        /// <summary>True for the spans 1 to NumberOfSupports - 1 and for a cantilever that exists.</summary>
        public static bool SpanExists(BeamModel _beamModel, int i)
        {
            // && binds tighter than ||. An interior span also needs a positive length, but a
            // cantilever needs only its flag, whatever its length. With 3 supports, only slots 1
            // and 2 can count among 1 to 5.
            return i < _beamModel.Geometry.NumberOfSupports && _beamModel.Geometry.SpanLength[i] > 0
                || i == 6 && _beamModel.Geometry.LeftCantExists == "y"
                || i == 7 && _beamModel.Geometry.RightCantExists == "y";
        }

        /// <summary>
        /// Bar areas and diameters per span slot, development lengths of the extra bars (ACI
        /// 25.4.2.4 with the 318-19 grade factor), stirrup bar areas and the count of centre
        /// stirrups between the two end zones.
        /// </summary>
        private void BarAreas(BeamModel _beamModel, bool us, bool si)
        {
            Reinforcement r = _beamModel.Reinforcement;
            OutputVariables o = _beamModel.OutputVariables;
            Materials mat = _beamModel.Materials;
            Rebar.Rebar rebar = new Rebar.Rebar { units = _beamModel.UnitsVariables.Units };
            // The grade factor stays 1 unless the code is ACI 318-19.
            double grade = 1.0;
            if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // Fy is brought to ksi for the grade limits. For example, 420 MPa / 7 = 60 gives a
                // factor of 1.0, and 550 MPa gives 78.6, so the factor is 1.15.
                double fy60 = us ? mat.Fy : (si ? mat.Fy / 7.0 : mat.Fy / 70.3);
                grade = fy60 <= 60.0 ? 1.0 : (fy60 <= 80.0 ? 1.15 : 1.3);
            }

            // Each call runs BarProperties, which overwrites rebar.barArea and barDiameter. The
            // lines after every ld call therefore read the properties of that same bar, so the
            // call must stay just before its area and diameter lines.
            Func<string, double, double> ld = (size, dPrime) =>
            {
                rebar.BarProperties(size);
                // The factor is 0.8 when a bar is under 0.5 in², or under 0.5 × 2.54² ≈ 3.23 cm²
                // in the other systems.
                double sizeFactor = rebar.barArea < 0.5 * Math.Pow(_beamModel.UnitsVariables.InchDivider, 2.0) ? 0.8 : 1.0;
                // The ratio of d' to bar diameter is capped at 2.5. For example, d' = 2.5 with a
                // 1.0 bar reaches the cap.
                double confinement = Math.Min(2.5, dPrime / rebar.barDiameter);
                // Gives the development length in bar diameters before the factors. For example,
                // in us units with Fy = 60 and Fc = 4: 3 × 60000 / 40 / 63.25 ≈ 71.1.
                double basic = us ? 3.0 * mat.Fy * 1000.0 / 40.0 / Math.Sqrt(mat.Fc * 1000.0) : mat.Fy / (si ? 1.1 : 3.5) / Math.Sqrt(mat.Fc);
                // Continuing the example, 71.1 × 1 × 1 / 2.5 × 1.0 ≈ 28.5 in, which is above the
                // 12 in floor. The floor is 30 in the other systems.
                return Math.Max(us ? 12.0 : 30.0, basic * grade * sizeFactor / confinement * rebar.barDiameter);
            };

            // All seven slots are filled, including those that do not exist, so later loops can
            // read any slot.
            for (int i = 1; i < 8; i++)
            {
                rebar.BarProperties(r.TopContBarSize[i]);
                o.TopContAs[i] = r.TopContBarCount[i] * rebar.barArea;
                o.TopContBarDiameter[i] = rebar.barDiameter;
                o.TopLeftBarLd[i] = ld(r.TopLeftBarSize[i], r.TopLeftDPrime[i]);
                o.TopLeftAs[i] = r.TopLeftBarCount[i] * rebar.barArea;
                o.TopLeftBarDiameter[i] = rebar.barDiameter;
                o.TopRightBarLd[i] = ld(r.TopRightBarSize[i], r.TopRightDPrime[i]);
                o.TopRightAs[i] = r.TopRightBarCount[i] * rebar.barArea;
                o.TopRightBarDiameter[i] = rebar.barDiameter;
                o.BottomCenterBarLd[i] = ld(r.BottomCenterBarSize[i], r.BottomCenterDPrime[i]);
                o.BottomCenterAs[i] = r.BottomCenterBarCount[i] * rebar.barArea;
                o.BottomCenterBarDiameter[i] = rebar.barDiameter;
                rebar.BarProperties(r.BottomContBarSize[i]);
                o.BottomContAs[i] = r.BottomContBarCount[i] * rebar.barArea;
                o.BottomContBarDiameter[i] = rebar.barDiameter;
                rebar.BarProperties(r.StirrupsBarSizeLeft[i]);
                // NoStirrups zeroes the stirrup area, but the diameter is still recorded; the leg
                // spacing uses that diameter later.
                o.StirrupsLeftAs[i] = r.NoStirrups[i] ? 0.0 : rebar.barArea;
                o.StirrupsLeftDiameter[i] = rebar.barDiameter;
                rebar.BarProperties(r.StirrupsBarSizeRight[i]);
                // The right stirrup diameter is not stored here; ShearTorsionDesign reloads
                // StirrupsBarSizeRight when it needs it.
                o.StirrupsRightAs[i] = r.NoStirrups[i] ? 0.0 : rebar.barArea;

                // Centre stirrups fill the clear span left between the two end zones.
                double clear = _beamModel.Geometry.SpanLength[i] * _beamModel.UnitsVariables.UnitDivider - _beamModel.Geometry.SupportLength
                    - r.StirrupsBarSpacingLeft[i] * r.StirrupsBarCountLeft[i] - r.StirrupsBarSpacingRight[i] * r.StirrupsBarCountRight[i];
                // A zero or negative centre spacing gives 0 instead of dividing by it, and a
                // negative clear length is floored to 0. For example, 240 − 12 − 6×4 − 6×4 = 180
                // at a spacing of 8 gives 22 stirrups.
                o.StirrupsBarCountCenter[i] = r.NoStirrups[i] || r.StirrupsBarSpacingCenter[i] <= 0 ? 0 : Math.Max(0, (int)Math.Floor(clear / r.StirrupsBarSpacingCenter[i]));
            }
        }

        /// <summary>
        /// Transformed gross inertia Igross, cracked inertia Icr and cracking moment Mcr of each
        /// span slot at the left support (row 0, top bars in tension), midspan (row 1) and right
        /// support (row 2), with the flange where the section has one; and the long-term factor
        /// Lambda = 2 / (1 + 50 ρ') (ACI 24.2.4.1).
        /// </summary>
        private void SectionProperties(BeamModel _beamModel, bool us, bool si, bool flangeTop, bool flangeBottom)
        {
            Geometry g = _beamModel.Geometry;
            Reinforcement r = _beamModel.Reinforcement;
            OutputVariables o = _beamModel.OutputVariables;
            double h = g.TotalHeight;
            double bw = g.BeamWidth;
            double tf = flangeTop || flangeBottom ? g.FlangeThickness : 0.0;
            double overhang = _beamModel.Calculations.EffectiveWidth - bw;
            double n = _beamModel.Calculations.EsEcRatio;
            // fr·I/y gives in-kip, kN-cm or t-cm; these turn it into the moment units of the span.
            double mcrFactor = us ? 1.0 / 12.0 : (si ? 1.0 / 1000.0 : 1.0 / 100000.0);

            // Every slot is computed, including spans that do not exist.
            for (int i = 1; i < 8; i++)
            {
                for (int row = 0; row < 3; row++)
                {
                    // Steel layers as (area, height above the bottom face).
                    double topExtra = row == 0 ? o.TopLeftAs[i] : (row == 2 ? o.TopRightAs[i] : 0.0);
                    // Rows 1 and 2 take the right d'. Row 1 has no extra top area, so its d' value
                    // has no effect there.
                    double topExtraDPrime = row == 0 ? r.TopLeftDPrime[i] : r.TopRightDPrime[i];
                    // The four layers are the continuous top, the extra top over the current
                    // support, the continuous bottom, and the centre bottom bars at midspan only.
                    double[] As = { o.TopContAs[i], topExtra, o.BottomContAs[i], row == 1 ? o.BottomCenterAs[i] : 0.0 };
                    double[] y = { h - r.TopContDPrime[i], h - topExtraDPrime, r.BottomContDPrime[i], r.BottomCenterDPrime[i] };

                    // The steel adds (n − 1)·As because the concrete area already covers the space
                    // the bars occupy. A rectangular section has overhang 0, so its flange terms
                    // vanish.
                    double sumA = bw * h + overhang * tf;
                    double sumAy = bw * h * h / 2 + overhang * tf * (flangeTop ? h - tf / 2 : tf / 2);
                    for (int k = 0; k < 4; k++)
                    {
                        sumA += (n - 1) * As[k];
                        sumAy += (n - 1) * As[k] * y[k];
                    }

                    // The centroid is measured from the bottom face. For example, a plain 12 × 24
                    // section gives 12 × 24 × 12 / 288 = 12.
                    double yBar = sumAy / sumA;
                    double flangeY = flangeTop ? h - tf / 2 : tf / 2;
                    // Each part's own inertia plus its parallel-axis shift to yBar. The plain 12 ×
                    // 24 web alone gives 12 × 24³ / 12 = 13824.
                    double ig = bw * Math.Pow(h, 3) / 12 + bw * h * Math.Pow(h / 2 - yBar, 2) + overhang * Math.Pow(tf, 3) / 12 + overhang * tf * Math.Pow(flangeY - yBar, 2);
                    for (int k = 0; k < 4; k++)
                    {
                        ig += (n - 1) * As[k] * Math.Pow(y[k] - yBar, 2);
                    }

                    o.Igross[row, i] = ig;
                    // Midspan bends the bottom into tension, the support rows the top.
                    bool positive = row == 1;
                    // Mcr is Ig·fr divided by the distance from the centroid to the tension face.
                    // For example, 13824 × 0.474 / 12 ≈ 546 in-kip, and × 1/12 ≈ 45.5 k-ft.
                    o.Mcr[row, i] = ig * o.Fr / (positive ? yBar : h - yBar) * mcrFactor;
                    double[] depth = new double[4];
                    for (int k = 0; k < 4; k++)
                    {
                        // Depths are measured from the compression face. That face is the top at
                        // midspan, so depth is h − y, and the bottom at the supports, so depth is
                        // y.
                        depth[k] = positive ? h - y[k] : y[k];
                    }

                    bool flangeInCompression = positive ? flangeTop : flangeBottom;
                    // The flange widens the compression zone only on the side that is in
                    // compression. Otherwise the cracked section uses the web width alone.
                    o.Icr[row, i] = CrackedInertia(flangeInCompression ? bw + overhang : bw, flangeInCompression ? tf : 0.0, bw, h, n, As, depth);
                }

                // ρ' is the compression steel: top bars at midspan, bottom bars for a cantilever.
                double dTop = h - r.BottomContDPrime[i];
                // Cantilever slots 6 and 7 take the bottom continuous steel over h −
                // TopContDPrime; other slots take the top steel over h − BottomContDPrime. For
                // example, ρ' = 0.005 gives 2 / 1.25 = 1.6.
                double rhoPrime = i >= 6 ? o.BottomContAs[i] / (bw * (h - r.TopContDPrime[i])) : o.TopContAs[i] / (bw * dTop);
                o.Lambda[i] = 2.0 / (1.0 + 50.0 * rhoPrime);
            }
        }

        /// <summary>
        /// Cracked transformed inertia about the neutral axis. The compression zone is bFlange wide
        /// over tFlange from the compression face and bWeb below it; steel at depth[k] from the
        /// compression face counts n·As in tension and (n - 1)·As in compression.
        /// </summary>
        private static double CrackedInertia(double bFlange, double tFlange, double bWeb, double h, double n, double[] As, double[] depth)
        {
            // Returns the power-th moment of the cracked transformed section about an axis cDepth
            // below the compression face. Power 1 gives the first moment, with tension steel
            // subtracted; power 2 gives the inertia.
            Func<double, double, double> moment = (cDepth, power) =>
            {
                // Only concrete above the axis counts. Integrating width × (c − x)^p over the
                // flange and then the web gives these closed forms.
                double q = cDepth <= tFlange
                    ? bFlange * Math.Pow(cDepth, power + 1) / (power + 1)
                    : bFlange * (Math.Pow(cDepth, power + 1) - Math.Pow(cDepth - tFlange, power + 1)) / (power + 1) + bWeb * Math.Pow(cDepth - tFlange, power + 1) / (power + 1);
                for (int k = 0; k < As.Length; k++)
                {
                    double arm = cDepth - depth[k];
                    // Bars above the axis count (n − 1)·As, and bars below count n·As. In the
                    // first moment only, the tension bars enter with a minus sign.
                    q += (arm > 0 ? n - 1 : n) * As[k] * Math.Pow(Math.Abs(arm), power) * (power == 1 && arm < 0 ? -1 : 1);
                }

                return q;
            };
            // The first moment grows with the axis depth, so bisection over 0 to h finds its zero.
            // Sixty halvings shrink the interval to h / 2⁶⁰. With no steel below any axis, the
            // moment stays positive, the search collapses to 0 and the inertia is about 0.
            double low = 0.0;
            double high = h;
            for (int iteration = 0; iteration < 60; iteration++)
            {
                double mid = (low + high) / 2;
                if (moment(mid, 1) > 0) high = mid; else low = mid;
            }

            // Evaluates the second moment at the located neutral axis.
            return moment((low + high) / 2, 2);
        }

        /// <summary>
        /// Shear (ACI 318 22.5, 9.6.3, 9.7.6.2; CSA 11.3) and torsion (ACI 318 22.7, 9.5.4, 9.6.4;
        /// CSA 11.2.9, 11.3.10) design at the critical sections 60 (left) and 61 (right) of each
        /// span, per factored combination, with the checks the reports print.
        /// </summary>
        private void ShearTorsionDesign(BeamModel _beamModel, string[] segment, bool us, bool si, bool csa, bool flanged)
        {
            Geometry g = _beamModel.Geometry;
            Materials mat = _beamModel.Materials;
            Reinforcement r = _beamModel.Reinforcement;
            OutputVariables o = _beamModel.OutputVariables;
            Calculations c = _beamModel.Calculations;
            bool aci19 = _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19";
            // Picks the us, si or third-system value of a constant, following the same unit flags
            // as Calcs.
            Func<double, double, double, double> U = (usValue, siValue, otherValue) => us ? usValue : (si ? siValue : otherValue);
            double b = g.BeamWidth;
            double h = g.TotalHeight;
            double d = o.D;
            double dv = c.Dv;
            // The root is taken in psi under us, and of Fc as given otherwise.
            double rootFc = us ? Math.Sqrt(mat.Fc * 1000.0) : Math.Sqrt(mat.Fc);
            // Stress (psi, MPa, kgf/cm²) times section area over this gives kip, kN or t.
            double forceDivider = U(1000.0, 10.0, 1000.0);
            double fyForce = us ? mat.Fy : mat.Fy / forceDivider;
            // Torque in span units (k-ft, kN-m, t-m) times this gives section units.
            double torqueFactor = us ? 12.0 : 100.0;
            // The general spacing cap, and the tighter cap used where high shear halves the
            // limits.
            double sCap = U(24.0, 60.0, 60.0);
            double sCapHigh = U(12.0, 30.0, 30.0);

            // The size factor is capped at 1. d = 20 in gives √(2/3) ≈ 0.816, and d ≤ 10 in gives
            // 1.
            c.Lambda_S = Math.Min(1.0, Math.Sqrt(2.0 / (1.0 + (us ? d / 10.0 : 0.04 * d))));
            // Under us, dv is turned into millimetres. For example, dv = 20 in is 508 mm, so 2760
            // / 1508 ≈ 1.83.
            c.Beta_CSA = U(2760.0, 230.0, 736.0) / (1000.0 + dv * (us ? 25.4 : 10.0));
            // In us units with Fc = 4, b = 12 and d = 20: 2 × 63.25 × 12 × 20 / 1000 ≈ 30.4 kips.
            double vcTwoRoot = U(2.0, 0.17, 0.53) * rootFc * b * d / forceDivider;
            if (csa)
            {
                c.Vc_AvGreaterAvmin = U(2.20, 0.18, 0.59) * rootFc * b * dv / forceDivider;
                c.Vc_toStartUsingAvMin = c.Beta_CSA * rootFc * b * dv / forceDivider;
                o.Vc = c.Vc_AvGreaterAvmin;
                // The CSA crushing cap is the factored 0.25·f'c·b·dv less the factored concrete
                // part.
                o.PhiVsMax = 0.65 * 0.25 * mat.Fc / (us ? 1.0 : forceDivider) * b * dv - 0.65 * c.Vc_AvGreaterAvmin;
            }
            else
            {
                o.Vc = c.Vc_AvGreaterAvmin = vcTwoRoot;
                // Before 318-19, minimum stirrups start at half of 2√f'c; under 318-19 they start
                // at 1√f'c. In us units both come to the same value.
                c.Vc_toStartUsingAvMin = aci19 ? U(1.0, 0.083, 0.27) * rootFc * b * d / forceDivider : vcTwoRoot / 2.0;
                o.PhiVsMax = o.PhiV * U(8.0, 0.66, 2.2) * rootFc * b * d / forceDivider;
            }

            // In us units with Fc = 4: 0.75 × 63.25 = 47.4 is below 50, so Av/s,min = 50 × 12 /
            // 60000 = 0.01.
            o.AvS_Min = Math.Max(U(0.75, 0.062, 0.2) * rootFc, U(50.0, 0.35, 3.5)) * b / (mat.Fy * (us ? 1000.0 : 1.0));

            // Torsion section: closed stirrup centre line, gross perimeter section (the flange is
            // counted only where it raises Acp²/pcp), threshold and cracking torsion.
            double ds = o.StirrupsLeftDiameter[1];
            // Span 1's cover and left stirrup diameter size the torsion section for every span.
            // For example, 12 − 2 × (2.5 + 0.1875) = 6.625.
            c.X1_Torsion = b - 2 * (r.BottomContDPrime[1] + ds / 2);
            c.Y1_Torsion = h - 2 * (r.BottomContDPrime[1] + ds / 2);
            c.Aoh = c.X1_Torsion * c.Y1_Torsion;
            c.Ph = 2 * (c.X1_Torsion + c.Y1_Torsion);
            double acpFlanged = b * (h - g.FlangeThickness) + c.EffectiveWidth * g.FlangeThickness;
            double pcpFlanged = 2 * (c.EffectiveWidth + h);
            c.TorsionFactorRect = Math.Pow(b * h, 2) / (2 * (b + h));
            // A rectangular section has no overhang to count.
            c.TorsionFactor = flanged ? acpFlanged * acpFlanged / pcpFlanged : 0.0;
            // The flanged Acp and pcp are used only when their Acp²/pcp is not smaller than the
            // rectangle's. A rectangular section has factor 0, so it always keeps b·h.
            c.Acp = c.TorsionFactor < c.TorsionFactorRect ? b * h : acpFlanged;
            c.Pcp = c.TorsionFactor < c.TorsionFactorRect ? 2 * (b + h) : pcpFlanged;
            double thresholdFactor = csa ? 0.65 * U(1.1, 0.095, 0.30) : o.PhiT * U(1.0, 0.083, 0.27);
            c.PhiTth = thresholdFactor * rootFc / forceDivider * c.Acp * c.Acp / c.Pcp / torqueFactor;
            // The cracking torque is fixed at four times the threshold torque.
            c.PhiTcr = 4.0 * c.PhiTth;
            c.At_s_Total_Min = Math.Max(U(0.375, 0.031, 0.1) * rootFc, U(25.0, 0.175, 1.75)) * b / (mat.Fy * (us ? 1000.0 : 1.0));
            double phiTorsion = csa ? 0.85 : o.PhiT;

            double legSpacingMax = 0;
            double spacingRatioMax = 0;
            double tuLeftMax = 0;
            double tuRightMax = 0;
            double vuLeftMax = 0;
            double vuRightMax = 0;
            // The governing indices default to slot 1 and combination 1. They stay there when no
            // slot shows positive demand.
            c.K_VmaxPos = c.K_VmaxNeg = c.K_TmaxPos = c.K_TmaxNeg = c.StirrupsLegSpacingIndex = 1;
            c.J_VmaxPos = c.J_VmaxNeg = 1;
            c.AvSMinRatio = c.VsMaxRatio = 0;
            Rebar.Rebar rebar = new Rebar.Rebar { units = _beamModel.UnitsVariables.Units };
            for (int i = 1; i < 8; i++)
            {
                // Demand and effective areas are reset before the existence check, so a skipped
                // slot reports zero demand and unreduced steel.
                c.VuLeft[i] = c.VuRight[i] = c.TuLeft[i] = c.TuRight[i] = 0;
                c.J_TmaxPos[i] = c.J_TmaxNeg[i] = 1;
                c.TopContAs_eff[i] = o.TopContAs[i];
                c.BottomContAs_eff[i] = o.BottomContAs[i];
                if (!SpanExists(_beamModel, i))
                {
                    continue;
                }

                int jLeft = 1;
                int jRight = 1;
                double alGoverning = 0;
                // Loops over combinations 1 to 12 at section 60 (left) and 61 (right). Strict >
                // keeps the first combination when two are tied.
                for (int j = 1; j < 13; j++)
                {
                    if (Math.Abs(o._Vu[60, j, i]) > c.VuLeft[i]) { c.VuLeft[i] = Math.Abs(o._Vu[60, j, i]); jLeft = j; }
                    if (Math.Abs(o._Vu[61, j, i]) > c.VuRight[i]) { c.VuRight[i] = Math.Abs(o._Vu[61, j, i]); jRight = j; }
                    if (Math.Abs(o._Tu[60, j, i]) > c.TuLeft[i]) { c.TuLeft[i] = Math.Abs(o._Tu[60, j, i]); c.J_TmaxPos[i] = j; }
                    if (Math.Abs(o._Tu[61, j, i]) > c.TuRight[i]) { c.TuRight[i] = Math.Abs(o._Tu[61, j, i]); c.J_TmaxNeg[i] = j; }

                    // Torsion is neglected below the threshold; compatibility torsion may be
                    // reduced to the cracking torsion.
                    for (int side = 0; side < 2; side++)
                    {
                        double tu = Math.Abs(o._Tu[side == 0 ? 60 : 61, j, i]);
                        double tuUse = _beamModel.Loads.TorsionReduced == "y" ? Math.Min(tu, c.PhiTcr) : tu;
                        // The threshold is tested on the raw torque, even when the reduced torque
                        // is the one used for the steel.
                        bool considered = tu > 0 && tu >= c.PhiTth;
                        double atS = considered ? tuUse * torqueFactor / (2 * phiTorsion * 0.85 * c.Aoh * fyForce) : 0.0;
                        // At/s is compared with its own minimum inside the subtraction. The result
                        // can be negative, and then atS·Ph governs alUse.
                        double alMin = U(5.0 / 1000.0, 0.42, 1.33) * rootFc * c.Acp / mat.Fy - Math.Max(atS, U(25.0 / 1000.0, 0.175, 1.75) * b / mat.Fy) * c.Ph;
                        double alUse = considered ? Math.Max(atS * c.Ph, alMin) : 0.0;
                        // The largest Al over both ends and all combinations sets the reduction of
                        // the continuous layers.
                        alGoverning = Math.Max(alGoverning, alUse);
                        if (side == 0)
                        {
                            c.Tu_Use_Left[j, i] = tuUse;
                            c.At_s_Left[j, i] = atS;
                            c.Al_Left[j, i] = atS * c.Ph;
                            c.Al_min_Left[j, i] = alMin;
                            c.Al_Use_Left[j, i] = alUse;
                        }
                        else
                        {
                            c.Tu_Use_Right[j, i] = tuUse;
                            c.At_s_Right[j, i] = atS;
                            c.Al_Use_Right[j, i] = alUse;
                        }
                    }
                }

                // Each continuous layer gives a quarter of the largest Al to torsion.
                c.TopContAs_eff[i] = Math.Max(0, o.TopContAs[i] - alGoverning / 4);
                c.BottomContAs_eff[i] = Math.Max(0, o.BottomContAs[i] - alGoverning / 4);
                rebar.BarProperties(r.SideBarSize[i]);
                // Provided longitudinal torsion steel is the side bar count times four times one
                // bar's area.
                c.Al_prov[i] = 4 * r.SideBarCount[i] * rebar.barArea;

                // Concrete strength with and without minimum stirrups.
                o.Rho_Center[i] = (o.BottomContAs[i] + o.BottomCenterAs[i]) / (b * d);
                // CSA uses β√f'c·b·dv. ACI 318-19 uses the smaller of 5√f'c and the size- and
                // ρ-dependent term. Earlier ACI editions keep 2√f'c.
                double vcNoStirrups = csa ? c.Beta_CSA * rootFc * b * dv / forceDivider
                    : aci19 ? Math.Min(U(5.0, 0.42, 1.33), U(8.0, 0.66, 2.1) * c.Lambda_S * Math.Pow(o.Rho_Center[i], 1.0 / 3.0)) * rootFc * b * d / forceDivider
                    : o.Vc;
                c.Vc_AvSmallerAvmin_Left[i] = c.Vc_AvSmallerAvmin_Right[i] = vcNoStirrups;

                // Stirrup steel: Av/s left for shear after At/s of the combination that governs
                // the shear at that end; β is the share of the stirrups left to shear.
                int legs = r.StirrupsType[i];
                // This bar's area feeds avCenter. The rebar object is reloaded for the right size
                // before the leg spacing.
                rebar.BarProperties(r.StirrupsBarSizeCenter[i]);
                double avLeft = legs * o.StirrupsLeftAs[i];
                double avRight = legs * o.StirrupsRightAs[i];
                double avCenter = r.NoStirrups[i] ? 0.0 : legs * rebar.barArea;
                // A spacing of 0 is floored at 0.1 so the divisions below stay finite.
                double sLeft = Math.Max(0.1, r.StirrupsBarSpacingLeft[i]);
                double sRight = Math.Max(0.1, r.StirrupsBarSpacingRight[i]);
                double sCenter = Math.Max(0.1, r.StirrupsBarSpacingCenter[i]);
                // Av/s for shear is the stirrup Av/s minus the At/s of the combination that
                // governs shear at that end; the result can be negative.
                o.Av_s_Left[i] = r.NoStirrups[i] ? 0.0 : avLeft / sLeft - c.At_s_Left[jLeft, i];
                o.Av_s_Right[i] = r.NoStirrups[i] ? 0.0 : avRight / sRight - c.At_s_Right[jRight, i];
                // β is the smaller remaining fraction of the two ends, floored at 0. For example,
                // 0.05 with At/s 0.01 on the left gives 0.8, and 0.9 on the right keeps β = 0.8.
                double beta = r.NoStirrups[i] || avLeft <= 0 || avRight <= 0 ? 0.0 : Math.Max(0.0, Math.Min(o.Av_s_Left[i] / (avLeft / sLeft), o.Av_s_Right[i] / (avRight / sRight)));
                c.ShearTorsionRatio[i] = beta;
                double sMaxBasic = csa ? Math.Min(0.7 * dv, sCap) : Math.Min(d / 2.0, sCap);
                // One stirrup zone: stirrups count only within the basic spacing limit and with
                // at least the minimum Av/s.
                Func<double, double, double, double[]> zone = (av, s, avS) =>
                {
                    bool effective = !r.NoStirrups[i] && av > 0 && s <= sMaxBasic && avS >= o.AvS_Min;
                    // Vs scales with β. CSA uses a multiple of dv in place of d.
                    double vs = effective ? beta * av * fyForce * (csa ? dv * 1.43 : d) / s : 0.0;
                    double vc = csa || aci19 ? (effective ? c.Vc_AvGreaterAvmin : vcNoStirrups) : o.Vc;
                    // The values are returned in the order Vc, Vs, Vn, φVn. CSA factors concrete
                    // and steel separately, while ACI factors their sum.
                    return new[] { vc, vs, vc + vs, csa ? 0.65 * vc + 0.85 * vs : o.PhiV * (vc + vs) };
                };
                double[] left = zone(avLeft, sLeft, o.Av_s_Left[i]);
                // The centre zone has no Av/s of its own, so its full Av/s times β stands in. Its
                // φVn is not stored.
                double[] center = zone(avCenter, sCenter, avCenter / sCenter * beta);
                double[] right = zone(avRight, sRight, o.Av_s_Right[i]);
                o.Vc_Left[i] = left[0]; o.Vs_Left[i] = left[1]; o.Vn_Left[i] = left[2]; o.PhiVn_Left[i] = left[3];
                o.Vc_Center[i] = center[0]; o.Vs_Center[i] = center[1]; o.Vn_Center[i] = center[2];
                o.Vc_Right[i] = right[0]; o.Vs_Right[i] = right[1]; o.Vn_Right[i] = right[2]; o.PhiVn_Right[i] = right[3];

                // Spacing limits along and across the beam, halved where Vu - ϕVc exceeds ϕVs,max / 2.
                double vcSpacing = csa || aci19 ? c.Vc_AvGreaterAvmin : o.Vc;
                Func<double, double[]> limits = vu =>
                {
                    // Below the minimum-stirrup threshold, or with no stirrups, only the general
                    // caps apply.
                    if (vu <= o.PhiV * c.Vc_toStartUsingAvMin || r.NoStirrups[i]) return new[] { sCap, sCap };
                    if (vu - o.PhiV * vcSpacing > o.PhiVsMax / 2.0) return new[] { Math.Min(sCapHigh, csa ? 0.35 * dv : d / 4.0), Math.Min(sCapHigh, csa ? 0.7 * dv : d / 2.0) };
                    return new[] { Math.Min(sCap, csa ? 0.7 * dv : d / 2.0), Math.Min(sCap, csa ? dv : d) };
                };
                double[] limitLeft = limits(c.VuLeft[i]);
                double[] limitRight = limits(c.VuRight[i]);
                o.StirrupsMaxSpacingLeft[i] = limitLeft[0];
                o.StirrupsMaxLegSpacingLeft[i] = limitLeft[1];
                o.StirrupsMaxSpacingRight[i] = limitRight[0];
                o.StirrupsMaxLegSpacingRight[i] = limitRight[1];
                // The combined torsion spacing limit is kept for the left end only: the least of
                // the shear limit, Ph/8 and 12 in.
                o.StirrupsMaxSpacingTotal_Left[i] = Math.Min(Math.Min(o.StirrupsMaxSpacingLeft[i], c.Ph / 8.0), 12.0 * _beamModel.UnitsVariables.InchDivider);

                // Legs across the width: 1.5 in cover to the stirrup on each side.
                rebar.BarProperties(r.StirrupsBarSizeRight[i]);
                // The left leg spacing uses the stored left diameter, and the right one uses the
                // diameter just reloaded. For example, b = 12 with two 0.375 legs gives 12 − 2 ×
                // 1.6875 = 8.625.
                c.StirrupsLegSpacingLeft[i] = legs < 2 ? 0.0 : (b - 2 * (1.5 * _beamModel.UnitsVariables.InchDivider + o.StirrupsLeftDiameter[i] / 2)) / (legs - 1);
                c.StirrupsLegSpacingRight[i] = legs < 2 ? 0.0 : (b - 2 * (1.5 * _beamModel.UnitsVariables.InchDivider + rebar.barDiameter / 2)) / (legs - 1);
                // The ratio of actual to allowed leg spacing, where above 1 exceeds the limit. The
                // worst slot is tracked in StirrupsLegSpacingIndex.
                c.StirrupsLegSpacingRatio[i] = Math.Max(c.StirrupsLegSpacingLeft[i] / o.StirrupsMaxLegSpacingLeft[i], c.StirrupsLegSpacingRight[i] / o.StirrupsMaxLegSpacingRight[i]);
                if (c.StirrupsLegSpacingRatio[i] > legSpacingMax)
                {
                    legSpacingMax = c.StirrupsLegSpacingRatio[i];
                    c.StirrupsLegSpacingIndex = i;
                }

                if (!r.NoStirrups[i])
                {
                    // An end zone counts only when it has stirrups (count > 0).
                    spacingRatioMax = Math.Max(spacingRatioMax, Math.Max(r.StirrupsBarCountLeft[i] > 0 ? sLeft / o.StirrupsMaxSpacingLeft[i] : 0, r.StirrupsBarCountRight[i] > 0 ? sRight / o.StirrupsMaxSpacingRight[i] : 0));
                    // Only ends above the threshold are checked. A zero or negative Av/s is raised
                    // to 1e-9, which gives a very large ratio instead of a division by zero.
                    if (c.VuLeft[i] > o.PhiV * c.Vc_toStartUsingAvMin) c.AvSMinRatio = Math.Max(c.AvSMinRatio, o.AvS_Min / Math.Max(1e-9, o.Av_s_Left[i]));
                    if (c.VuRight[i] > o.PhiV * c.Vc_toStartUsingAvMin) c.AvSMinRatio = Math.Max(c.AvSMinRatio, o.AvS_Min / Math.Max(1e-9, o.Av_s_Right[i]));
                }

                c.VsMaxRatio = Math.Max(c.VsMaxRatio, o.PhiV * Math.Max(o.Vs_Left[i], o.Vs_Right[i]) / o.PhiVsMax);

                // Combined shear and torsion stress against the crushing limit, and the total
                // transverse steel per leg against its minimum, per combination.
                c.CrushingLimit_Left[i] = csa ? 0.65 * 0.25 * mat.Fc * (us ? 1000.0 : 1.0) : o.PhiV * (o.Vc_Left[i] * forceDivider / (b * d) + U(8.0, 0.66, 2.0) * rootFc);
                c.CrushingLimit_Right[i] = csa ? c.CrushingLimit_Left[i] : o.PhiV * (o.Vc_Right[i] * forceDivider / (b * d) + U(8.0, 0.66, 2.0) * rootFc);
                // The torsion stress per unit torque, Ph/(1.7·Aoh²), times a unit factor.
                double torsionStress = U(12000.0, 1000.0, 100000.0) * c.Ph / (1.7 * c.Aoh * c.Aoh);
                for (int j = 1; j < 13; j++)
                {
                    c.CombinedStress_Left[j, i] = Math.Sqrt(Math.Pow(Math.Abs(o._Vu[60, j, i]) * forceDivider / (b * d), 2) + Math.Pow(c.Tu_Use_Left[j, i] * torsionStress, 2));
                    c.CombinedStress_Right[j, i] = Math.Sqrt(Math.Pow(Math.Abs(o._Vu[61, j, i]) * forceDivider / (b * d), 2) + Math.Pow(c.Tu_Use_Right[j, i] * torsionStress, 2));
                    // Ratios are reported only where torsion steel is needed at that end.
                    c.CombinedStress_Left_Ratio[j, i] = c.At_s_Left[j, i] > 0 ? c.CombinedStress_Left[j, i] / c.CrushingLimit_Left[i] : 0.0;
                    c.CombinedStress_Right_Ratio[j, i] = c.At_s_Right[j, i] > 0 ? c.CombinedStress_Right[j, i] / c.CrushingLimit_Right[i] : 0.0;
                    // The total per leg is half of the shear Av/s plus At/s.
                    c.At_s_Total_Left[j, i] = o.Av_s_Left[i] / 2 + c.At_s_Left[j, i];
                    c.At_s_Total_Left_Ratio[j, i] = c.At_s_Left[j, i] > 0 ? c.At_s_Total_Min / Math.Max(1e-9, c.At_s_Total_Left[j, i]) : 0.0;
                }

                // Tracks the slot and combination with the largest end shear and torque across the
                // beam.
                if (c.VuLeft[i] > vuLeftMax) { vuLeftMax = c.VuLeft[i]; c.K_VmaxPos = i; c.J_VmaxPos = jLeft; }
                if (c.VuRight[i] > vuRightMax) { vuRightMax = c.VuRight[i]; c.K_VmaxNeg = i; c.J_VmaxNeg = jRight; }
                if (c.TuLeft[i] > tuLeftMax) { tuLeftMax = c.TuLeft[i]; c.K_TmaxPos = i; }
                if (c.TuRight[i] > tuRightMax) { tuRightMax = c.TuRight[i]; c.K_TmaxNeg = i; }
            }

            o.StirrupsSpacingRatio = spacingRatioMax;
            // Without positive shear these resolve to combination 1 and segment 1 from the
            // defaults.
            c.Comb_VmaxPos = _beamModel.CombinationsVariables.Combo[c.J_VmaxPos];
            c.Comb_VmaxNeg = _beamModel.CombinationsVariables.Combo[c.J_VmaxNeg];
            c.Segment_VmaxPos = segment[c.K_VmaxPos];
            c.Segment_VmaxNeg = segment[c.K_VmaxNeg];
        }

        /// <summary>
        /// Clear spacing of the bottom layer and of the top layers over each support, against the
        /// minimum (ACI 25.2.1, CSA Annex A) and the crack-control maximum (ACI 24.3.2, CSA 10.6.1).
        /// </summary>
        private void BarSpacing(BeamModel _beamModel, bool us, bool si, bool csa)
        {
            Reinforcement r = _beamModel.Reinforcement;
            OutputVariables o = _beamModel.OutputVariables;
            Calculations c = _beamModel.Calculations;
            Func<double, double, double, double> U = (usValue, siValue, otherValue) => us ? usValue : (si ? siValue : otherValue);
            double b = _beamModel.Geometry.BeamWidth;
            double h = _beamModel.Geometry.TotalHeight;
            double fy = _beamModel.Materials.Fy;
            // With several bars the clear gap is (b − 2d')/(count − 1) minus the bar diameter; a
            // single bar gets b − 2d'. For example, 4 bars of 1.0 in b = 12 with d' = 2.5 give 7/3
            // − 1 ≈ 1.33.
            Func<int, double, double, double> clear = (count, diameter, dPrime) => count > 1 ? (b - 2 * dPrime) / (count - 1) - diameter : b - 2 * dPrime;
            double sminRatioMax = -1;
            double smaxRatioMax = -1;
            for (int i = 1; i < 8; i++)
            {
                if (!SpanExists(_beamModel, i))
                {
                    continue;
                }

                // Continuous and centre bars are taken as one layer, using the larger diameter
                // only if centre bars exist.
                c.BarSpacingBottomCenter[i] = clear(r.BottomContBarCount[i] + r.BottomCenterBarCount[i], Math.Max(o.BottomContBarDiameter[i], r.BottomCenterBarCount[i] > 0 ? o.BottomCenterBarDiameter[i] : 0), r.BottomContDPrime[i]);
                c.BarSpacingTopLeft[i] = clear(r.TopContBarCount[i] + r.TopLeftBarCount[i], Math.Max(o.TopContBarDiameter[i], r.TopLeftBarCount[i] > 0 ? o.TopLeftBarDiameter[i] : 0), r.TopContDPrime[i]);
                c.BarSpacingTopRight[i] = clear(r.TopContBarCount[i] + r.TopRightBarCount[i], Math.Max(o.TopContBarDiameter[i], r.TopRightBarCount[i] > 0 ? o.TopRightBarDiameter[i] : 0), r.TopContDPrime[i]);
                double dbMax = Math.Max(Math.Max(Math.Max(Math.Max(o.TopContBarDiameter[i], o.TopLeftBarDiameter[i]), o.TopRightBarDiameter[i]), o.BottomContBarDiameter[i]), o.BottomCenterBarDiameter[i]);
                // The minimum is the largest bar diameter or 1 in (2.5 cm), whichever is greater.
                c.Smin[i] = Math.Max(dbMax, U(1.0, 2.5, 2.5));
                // Compared against the tightest of the three layers, so a ratio above 1 means bars
                // are too close.
                c.SminRatio[i] = c.Smin[i] / Math.Max(1e-9, Math.Min(Math.Min(c.BarSpacingBottomCenter[i], c.BarSpacingTopLeft[i]), c.BarSpacingTopRight[i]));
                if (csa)
                {
                    c.Smax[i] = Math.Min(Math.Min(Math.Pow(U(171.0, 300.0, 30.6) / (0.6 * fy * U(1.0, 0.1, 0.001)), 3) / (2 * Math.Pow(r.BottomContDPrime[i], 2)), 3 * h), U(18.0, 45.0, 45.0));
                }
                else
                {
                    // fs is taken as two thirds of fy, and cc is the clear cover to the bottom
                    // bar.
                    double fs = 2.0 / 3.0 * fy;
                    double cc = r.BottomContDPrime[i] - o.BottomContBarDiameter[i] / 2;
                    // For example, fy = 60 gives fs = 40. With cc = 2 that is min(15 − 5, 12) =
                    // 10, further limited by 3h and 18.
                    c.Smax[i] = Math.Min(Math.Min(Math.Min(U(15.0 * 40.0, 38.0 * 280.0, 38.0 * 2800.0) / fs - 2.5 * cc, U(12.0 * 40.0, 30.0 * 280.0, 30.0 * 2800.0) / fs), 3 * h), U(18.0, 45.0, 45.0));
                }

                // Centre-to-centre spacing: the clear gap plus the bar diameter plus one eighth of
                // InchDivider.
                double bottom = c.BarSpacingBottomCenter[i] + o.BottomContBarDiameter[i] + _beamModel.UnitsVariables.InchDivider / 8;
                double top = Math.Max(c.BarSpacingTopLeft[i], c.BarSpacingTopRight[i]) + o.TopContBarDiameter[i] + _beamModel.UnitsVariables.InchDivider / 8;
                // The larger of the bottom spacing and the wider top spacing is checked against
                // Smax.
                c.SmaxRatio[i] = Math.Max(bottom, top) / c.Smax[i];
                // The trackers start at −1, so the first existing slot sets each index. If no slot
                // exists, SminIndex and SmaxIndex keep their earlier values.
                if (c.SminRatio[i] > sminRatioMax) { sminRatioMax = c.SminRatio[i]; c.SminIndex = i; }
                if (c.SmaxRatio[i] > smaxRatioMax) { smaxRatioMax = c.SmaxRatio[i]; c.SmaxIndex = i; }
            }
        }
    }
}
