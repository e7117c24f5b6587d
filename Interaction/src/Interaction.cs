/*
 * Computes points on a reinforced concrete section's axial force and moment interaction curve for
 * circular, rectangular (with a rotated bending axis), shear-wall and beam-type sections. A caller
 * sets the geometry, material and code properties, then calls InteractionPoint with a neutral-axis
 * parameter m. SteelGeometry lays out the bars, Steel gets each bar's strain and stresses from the
 * Stresses class, and Concrete with ConcreteGeometry slices the section depth into 100 strips.
 * InteractionPoint then sums forces and moments and sets a strength reduction factor. FindK
 * bisects on m to find the point whose reduced force meets a target axial load. Results live in
 * public properties and arrays on the instance, and later calls overwrite them.
 */
using System;
using System.Linq;
using Stresses;

namespace Interaction
{
    /// <summary>
    /// Holds one section's inputs and the results of the last InteractionPoint call. The
    /// constructor stores only type, strengths, strain limit and cover, so Units, ConcreteCode, Ec,
    /// Es, UnitDivider and the geometry must be set through properties before any calculation.
    /// </summary>
    public class Interaction
    {
        /// <summary>
        /// Bar area per row for circular and beam sections. Rows 1 to 7 are used and index 0 stays
        /// unused. SteelGeometry fills it and Steel multiplies each row's net stress by it; AS
        /// exposes the same array.
        /// </summary>
        private double[] As = new double[8];
        public string ConcreteCode { get; set; }
        public string Material { get; set; }
        public string Units { get; set; }
        /// <summary>
        /// Multiplies WallLength wherever the wall length is used as a length, and divides the
        /// summed moment in InteractionPoint.
        /// </summary>
        public double UnitDivider { get; set; }
        public string ColType { get; set; }
        public double Fc { get; set; }
        public double Ec { get; set; }
        public double Es { get; set; }
        public double Fy { get; set; }
        /// <summary>
        /// Strip thickness, set by Concrete to one hundredth of the section depth being sliced.
        /// </summary>
        public double T { get; set; }
        public double DPrime { get; set; }
        public double LongBarArea { get; set; }
        /// <summary>
        /// Picks one of the fixed row layouts for 4 to 11 bars; any other count uses the seven-row
        /// smeared layout in SteelGeometry.
        /// </summary>
        public int LongBarCountCirc { get; set; }
        public string TransvType { get; set; }
        public double Diameter { get; set; }
        public double[] AS { get => As; set => As = value; }
        public int LongBarCountRight { get; set; }
        public int LongBarCountTop { get; set; }
        public int LongBarCountRect { get; set; }
        public double TotalHeight { get; set; }
        public double Width { get; set; }
        /// <summary>
        /// Bar coordinates relative to the section centre, before rotation. They hold 120 entries
        /// by default, and the ShearWall branch of SteelGeometry reallocates them.
        /// </summary>
        double[] barXCoord = new double[120];
        double[] barYCoord = new double[120];
        /// <summary>
        /// Rotated coordinates. The Y value serves both as the bar's moment arm and to derive its
        /// depth in dSteel.
        /// </summary>
        double[] barXCoordTransformed = new double[120];
        double[] barYCoordTransformed = new double[120];
        /// <summary>
        /// Depth of each bar from the compression extreme fibre. Rectangular and wall sections
        /// derive it as CTop minus the rotated Y; circular and beam sections set it directly per
        /// row.
        /// </summary>
        double[] dSteel = new double[120];
        public double[] DSteel { get => dSteel; set => dSteel = value; }
        public double RotationAngle { get; set; }
        /// <summary>
        /// Passed to every Strain and ConcreteStress call, so it fixes the strain limit for the
        /// whole calculation.
        /// </summary>
        double concStrainMax;
        /// <summary>
        /// Distance from the section centre to the extreme fibre along the bending direction.
        /// SteelGeometry sets it, and Concrete sets it again.
        /// </summary>
        public double CTop { get; set; }
        /// <summary>
        /// Depth of the deepest bar, passed to Stresses.Strain as the reference depth for both
        /// steel and concrete strains.
        /// </summary>
        public double DSteelMax { get; set; }
        /// <summary>
        /// Midpoint depths of the concrete strips; indexes 1 to 100 are used.
        /// </summary>
        private double[] dConcrete = new double[120];
        public double FlangeWidth { get; set; }
        public double FlangeThickness { get; set; }
        /// <summary>
        /// Beam reinforcement per span, indexed by Span in the beam branch of SteelGeometry. These
        /// arrays must be non-null and longer than Span.
        /// </summary>
        public double[] TopContAs { get; set; }
        public double[] TopRightAs { get; set; }
        public double[] TopLeftAs { get; set; }
        public double[] BottomContAs { get; set; }
        public double[] BottomCenterAs { get; set; }
        public double[] TopContDPrime { get; set; }
        public double[] TopRightDPrime { get; set; }
        public double[] TopLeftDPrime { get; set; }
        public double[] BottomContDPrime { get; set; }
        public double[] BottomCenterDPrime { get; set; }
        double[] topContAs = new double[8];
        double[] topRightAs = new double[8];
        double[] topLeftAs = new double[8];
        double[] bottomContAs = new double[8];
        double[] bottomCenterAs = new double[8];
        double[] topContDPrime = new double[8];
        double[] topRightDPrime = new double[8];
        double[] topLeftDPrime = new double[8];
        double[] bottomContDPrime = new double[8];
        double[] bottomCenterDPrime = new double[8];
        /// <summary>
        /// Beam layout selector: values 1 to 3 keep top steel near the compression face, and any
        /// other value flips the section. ConcreteGeometry also uses it to place the flange.
        /// </summary>
        public int Location { get; set; }
        public int Span { get; set; }
        /// <summary>
        /// Per-bar strains. Tension is negative, which is why the phi formulas negate them. For
        /// non-rectangular sections InteractionPoint reads index 7.
        /// </summary>
        double[] steelStrain = new double[120];
        public double[] SteelStrain { get => steelStrain; set => steelStrain = value; }
        double[] concreteStrain = new double[120];
        double[] concStress = new double[120];
        double[] steelStress = new double[120];
        double[] steelForce = new double[120];
        double[] steelMoment = new double[120];
        double[] steelInertia = new double[120];
        public double[] ConcStress
        {
            get { return concStress; }
            set { concStress = value; }
        }
        public double[] SteelStress
        { 
            get { return steelStress; }
            set { steelStress = value; }
        }
        public double[] SteelForce
        { 
            get { return steelForce; }
            set { steelForce = value; }
        }
        public double[] SteelMoment
        { 
            get { return steelMoment; }
            set { steelMoment = value; }
        }
        public double[] SteelInertia
        { 
            get { return steelInertia; }
            set { steelInertia = value; }
        }
        /// <summary>
        /// Strip areas for indexes 1 to 100. For circular sections the second half is mirrored from
        /// the first.
        /// </summary>
        private double[] area = new double[101];
        private double[] concForce = new double[101];
        private double[] concMoment = new double[101];
        private double areaSum;
        public double ConcForceSum { get; set; }
        public double ConcMomentSum { get; set; }
        public double SteelForceSum { get; set; }
        public double SteelMomentSum { get; set; }
        public double SteelInertiaSum { get; set; }
        public double Force { get; set; }
        public double Moment { get; set; }
        /// <summary>
        /// Strength reduction factor from the last InteractionPoint call, kept between the
        /// code-dependent floor (0.65 or 0.75) and 0.90.
        /// </summary>
        public double PhiFactor { get; set; }
        public int ConcDistribution { get; set; }
        public int SteelDistribution { get; set; }
        public double WallThickness { get; set; }
        public double WallLength { get; set; }
        public double BoundaryWidth { get; set; }
        public double BoundaryLength { get; set; }
        public int VertBarCountTop { get; set; }
        public int VertBarCountRight { get; set; }
        public int Curtains { get; set; }
        public int VertBarCount { get; set; }
        public double VertBarSpacing { get; set; }
        public double VertBarArea { get; set; }
        public double DPrimeBoundary { get; set; }
        /// <summary>
        /// Most negative (most tensile) bar strain. The rectangular and wall branches of Steel
        /// reset it to 0, so it stays 0 when no bar is in tension.
        /// </summary>
        double steelStrainMin;
        /// <summary>
        /// Set in InteractionPoint before Steel runs, because the circular and beam branches
        /// measure moment arms from half of it.
        /// </summary>
        double sectionHeight;
        /// <summary>
        /// Constructor for Interaction
        /// </summary>
        /// <param name="type">The cross-sectional shape of the member</param>
        /// <param name="fc">Concrete strength</param>
        /// <param name="fy">Rebar yield strength</param>
        /// <param name="concStrainMax">Maximum allowed concrete strain</param>
        /// <param name="dPrime">Distance from edge of across section to center of extreme rebars.</param>
        public Interaction(string type, double fc, double fy, double concStrainMax, double dPrime)
        {
            // concStrainMax goes only into the private field; no property exposes it.
            ColType = type;
            Fc = fc;
            Fy = fy;
            this.concStrainMax = concStrainMax;
            DPrime = dPrime;
        }
        /// <summary>
        /// Method that iterates over a few points to find axial force on the failure surface
        /// </summary>
        /// <param name="KLow">Initial guess that results in too little axial force</param>
        /// <param name="KUp">Initial guess that results in too much axial force</param>
        /// <param name="PTest">Target axial force</param>
        /// <param name="phiUse">Phi factor that was last calculated.</param>
        /// <returns>Initial guess for neutral axis depth, measured from rebars on most tension edge, (times Klimit) if neutral axis is in tension.</returns>
        public double FindK(double KLow, double KUp, double PTest, double phiUse)
        {
            // Bisection with 19 halvings, so the bracket shrinks by a factor of 2^19 = 524,288.
            // For example, KLow = 0 and KUp = 1 end about 1.9e-6 apart. Each pass runs full
            // InteractionPoint calculations, and only the midpoint result steers the bracket.
            for (int i = 1; i < 20; i++)
            {
                InteractionPoint(KLow);
                double a = Force;
                InteractionPoint(KUp);
                double b = Force;
                InteractionPoint((KLow + KUp) / 2);
                // Uses the phiUse argument, not the PhiFactor just computed. This assumes phiUse ×
                // Force grows from KLow towards KUp; otherwise the bracket drifts to one end.
                if (Force * phiUse < PTest) { KLow = (KLow + KUp) / 2; }
                else { KUp = (KLow + KUp) / 2; }
            }
            // Returns the lower bound, so the reduced force there stays just under PTest. Instance
            // results reflect the last midpoint, not the returned value, so call InteractionPoint
            // again to read results at it.
            return KLow;
        }
        /// <summary>
        /// Method to calculate moment and axial force corresponding to position of neutral axis
        /// and strains specified in class constructor
        /// </summary>
        /// <param name="m">location of neutral axis measured from center of sectionv's edge towards center of rebars on most tension edge</param>
        public void InteractionPoint(double m)
        {
            // Circular sections use Diameter and walls use the scaled wall length. Every other
            // type uses TotalHeight, which feeds the moment arms in Steel's circular and beam
            // branch.
            if (ColType == "Circular")
            {
                sectionHeight = Diameter;
            }
            else if (ColType == "ShearWall")
            {
                sectionHeight = WallLength * UnitDivider;
            }
            else
            {
                sectionHeight = TotalHeight;
            }
            Stresses.Stresses stress;
            // Steel must run before Concrete. Concrete reuses the DSteelMax that SteelGeometry set
            // for circular and rectangular sections, and the wall branch of Steel reallocates the
            // concrete arrays that Concrete then writes into.
            Steel(m, out stress);
            Concrete(m, stress);
            Force = SteelForceSum + ConcForceSum;
            // Only the moment is divided by UnitDivider; the force is the raw sum.
            Moment = (SteelMomentSum + ConcMomentSum) / UnitDivider;
            // Every formula below adds to its floor the strain beyond yield, -strain - Fy/Es,
            // scaled by a slope, and caps the result at 0.90. Any ConcreteCode other than "ACI
            // 318-19" divides by 0.005 - Fy/Es, so phi reaches 0.90 at a tensile strain of exactly
            // 0.005.
            if (ColType != "Rectangular")
            {
                //Circular and spirally confined compression members
                if(TransvType == "Spiral")
                {
                    if (ConcreteCode == "ACI 318-19")
                    {
                        // Spiral members use a floor of 0.75 and a slope of 0.15. For example,
                        // with Fy/Es = 60/29000 ≈ 0.002069 and steelStrain[7] = -0.0035: 0.001431
                        // × 0.15 / 0.003 ≈ 0.0716, giving phi ≈ 0.822.
                        PhiFactor = Math.Min(0.90, Math.Max(0.75, 0.75 + (-steelStrain[7] - Fy / Es) * 0.15 / 0.003));
                    }
                    else
                    {
                        PhiFactor = Math.Min(0.90, Math.Max(0.75, 0.75 + (-steelStrain[7] - Fy / Es) * 0.15 / (0.005 - Fy / Es)));
                    }
                }
                else if(ColType == "ShearWall")
                {
                    if(ConcreteCode == "ACI 318-19")
                    {
                        // Walls read steelStrainMin, the most tensile bar, rather than a fixed row
                        // index.
                        PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrainMin - Fy / Es) * 0.25 / 0.003));
                    }
                    else
                    {
                        PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrainMin - Fy / Es) * 0.25 / (0.005 - Fy / Es)));
                    }
                }
                else
                {
                    if (ConcreteCode == "ACI 318-19")
                    {
                        // Tied circular and beam sections take row 7, the row Steel's layouts
                        // place deepest.
                        PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrain[7] - Fy / Es) * 0.25 / 0.003));
                    }
                    else
                    {
                        PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrain[7] - Fy / Es) * 0.25 / (0.005 - Fy / Es)));
                    }
                }
            }
            else
            {
                if (ConcreteCode == "ACI 318-19")
                {
                    // Example: Fy/Es ≈ 0.002069 and steelStrainMin = -0.005. Under ACI 318-19,
                    // 0.002931 × 0.25 / 0.003 ≈ 0.244 gives phi ≈ 0.894; the other branch gives
                    // 0.25 and phi = 0.90. With no bar in tension the increment is negative and
                    // phi stays at 0.65.
                    PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrainMin - Fy / Es) * 0.25 / 0.003));
                }
                else
                {
                    PhiFactor = Math.Min(0.90, Math.Max(0.65, 0.65 + (-steelStrainMin - Fy / Es) * 0.25 / (0.005 - Fy / Es)));
                }
            }
        }
        /// <summary>
        /// Method to calculate forces on steel from certain position of neutral axis
        /// </summary>
        /// <param name="m">location of neutral axis measured from center of sectionv's edge towards center of rebars on most tension edge</param>
        /// <param name="stress">Instance of class Stresses containing stress-strain curves</param>
        public void Steel(double m, out Stresses.Stresses stress)
        {
            // Geometry is rebuilt on every call, so property changes between calls take effect at
            // once. The sums are zeroed because every bar adds into them.
            SteelGeometry();
            SteelForceSum = SteelMomentSum = SteelInertiaSum = 0;
            // A new Stresses instance per call, handed out so Concrete uses the same one.
            stress = new Stresses.Stresses();
            if (ColType == "Rectangular")
            {
                // Starting at 0 means only tensile (negative) strains can lower it.
                steelStrainMin = 0;
                for (int i = 0; i < LongBarCountRect; i++)
                {
                    // Strain depends on the bar's depth against the deepest-bar reference
                    // DSteelMax, giving one linear profile for all bars.
                    SteelStrain[i] = stress.Strain(m, DSteelMax, dSteel[i], concStrainMax);
                    if(SteelStrain[i] < steelStrainMin)
                    {
                        steelStrainMin = SteelStrain[i];
                    }
                    // "us" keeps the stress returned by Stresses as is, "si" divides it by 10, and
                    // any other Units value divides it by 1000.
                    if (Units == "us")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material);
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution);
                    }
                    else if (Units == "si")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 10;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 10;
                    }
                    else
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 1000;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 1000;
                    }
                    // Net force is the bar stress less the displaced concrete stress, signed by
                    // the strain. The zero-strain test avoids 0/0, which would give NaN. Example:
                    // strain -0.004, SteelStress -60 and ConcStress 0 give |-60 - 0| × A × (-1) =
                    // -60A.
                    if (SteelStrain[i] == 0) { SteelForce[i] = 0; }
                    else { SteelForce[i] = Math.Abs(SteelStress[i] - ConcStress[i]) * LongBarArea * SteelStrain[i] / Math.Abs(SteelStrain[i]); }
                    // The moment arm is the rotated Y about the centroid, and inertia is area ×
                    // Y².
                    SteelMoment[i] = SteelForce[i] * barYCoordTransformed[i];
                    SteelInertia[i] = LongBarArea * Math.Pow(barYCoordTransformed[i], 2);
                    SteelForceSum += SteelForce[i];
                    SteelMomentSum += SteelMoment[i];
                    SteelInertiaSum += SteelInertia[i];
                }
            }
            else if (ColType == "ShearWall")
            {
                steelStrainMin = 0;
                // On each call the wall arrays are replaced with ones sized to at least
                // VertBarCount. References taken from these properties earlier keep the old
                // values.
                concreteStrain = new double[Math.Max(120, VertBarCount)];
                ConcStress = new double[Math.Max(120, VertBarCount)]; 
                SteelStress = new double[Math.Max(120, VertBarCount)];
                SteelStrain = new double[Math.Max(120, VertBarCount)];
                SteelForce = new double[Math.Max(120, VertBarCount)];
                SteelMoment = new double[Math.Max(120, VertBarCount)];
                SteelInertia = new double[Math.Max(120, VertBarCount)];
                for (int i = 0; i < VertBarCount; i++)
                {
                    // Reference depth is the full rotated depth 2 × CTop less the cover.
                    // DPrimeBoundary is used when boundary elements exist.
                    if (BoundaryLength == 0)
                    {
                        SteelStrain[i] = stress.Strain(m, 2 * CTop - DPrime, dSteel[i], concStrainMax);
                    }
                    else
                    {
                        SteelStrain[i] = stress.Strain(m, 2 * CTop - DPrimeBoundary, dSteel[i], concStrainMax);
                    }
                    if(SteelStrain[i] < steelStrainMin)
                    {
                        steelStrainMin = SteelStrain[i];
                    }
                    if (Units == "us")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material);
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution);
                    }
                    else if (Units == "si")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 10;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 10;
                    }
                    else
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 1000;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 1000;
                    }
                    if (SteelStrain[i] == 0) { SteelForce[i] = 0; }
                    else if (BoundaryLength == 0)
                    {
                        SteelForce[i] = Math.Abs(SteelStress[i] - ConcStress[i]) * VertBarArea * SteelStrain[i] / Math.Abs(SteelStrain[i]);
                        SteelInertia[i] = VertBarArea * Math.Pow(barYCoordTransformed[i], 2);
                    }
                    else
                    {
                        // Bars below index 2 × LongBarCountRect take LongBarArea and later ones
                        // VertBarArea. This matches SteelGeometry storing both boundary elements
                        // before the web bars.
                        if (i < (2 * LongBarCountRect))
                        {
                            SteelForce[i] = Math.Abs(SteelStress[i] - ConcStress[i]) * LongBarArea * SteelStrain[i] / Math.Abs(SteelStrain[i]);
                            SteelInertia[i] = LongBarArea * Math.Pow(barYCoordTransformed[i], 2);
                        }
                        else
                        {
                            SteelForce[i] = Math.Abs(SteelStress[i] - ConcStress[i]) * VertBarArea * SteelStrain[i] / Math.Abs(SteelStrain[i]);
                            SteelInertia[i] = VertBarArea * Math.Pow(barYCoordTransformed[i], 2);
                        }
                    }
                    SteelMoment[i] = SteelForce[i] * barYCoordTransformed[i];
                    SteelForceSum += SteelForce[i];
                    SteelMomentSum += SteelMoment[i];
                    SteelInertiaSum += SteelInertia[i];
                }
            }
            else
            {
                // Rows 1 to 7 only. Rows with zero area still get a strain but add no force or
                // inertia.
                for (int i = 1; i < 8; i++)
                {
                    SteelStrain[i] = stress.Strain(m, DSteelMax, dSteel[i], concStrainMax);
                    if (Units == "us")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material);
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution);
                    }
                    else if (Units == "si")
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 10;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 10;
                    }
                    else
                    {
                        ConcStress[i] = stress.ConcreteStress(SteelStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 1000;
                        SteelStress[i] = stress.SteelStress(SteelStrain[i], Fy, Es, SteelDistribution) / 1000;
                    }
                    if (SteelStrain[i] == 0) { SteelForce[i] = 0; }
                    else { SteelForce[i] = Math.Abs(SteelStress[i] - ConcStress[i]) * As[i] * SteelStrain[i] / Math.Abs(SteelStrain[i]); }
                    // Moment arm is measured from mid-height, positive for rows above the centre.
                    // Example: Diameter 20 and row depth 2.5 give an arm of 7.5.
                    SteelMoment[i] = SteelForce[i] * (sectionHeight / 2 - dSteel[i]);
                    SteelInertia[i] = As[i] * Math.Pow(sectionHeight / 2 - dSteel[i], 2);
                    SteelForceSum += SteelForce[i];
                    SteelMomentSum += SteelMoment[i];
                    SteelInertiaSum += SteelInertia[i];
                }
            }
        }
        /// <summary>
        /// Method that determines the geometry of the cross section, and points where the neutral axis 
        /// is set to zero strain (Most tension end).
        /// </summary>
        private void SteelGeometry()
        {
            if (ColType == "Circular")
            {
                // Rows are cleared first, so a layout with fewer rows leaves zero depths in the
                // unused ones.
                CTop = Diameter / 2;
                for (int i = 1; i < 8; i++)
                {
                    dSteel[i] = 0;
                }
                // Bars mirrored about the bending axis share one row with twice LongBarArea, and a
                // single bar on the axis gets LongBarArea. Row areas add up to LongBarCountCirc ×
                // LongBarArea; for example, 7 bars give 1 + 2 + 2 + 2 = 7.
                if (LongBarCountCirc == 4)
                {
                    As[1] = As[7] = 2 * LongBarArea;
                    As[2] = As[3] = As[4] = As[5] = As[6] = 0;
                    dSteel[1] = 0.2929 * (Diameter / 2) + 0.7071 * DPrime;
                    dSteel[7] = 1.7071 * (Diameter / 2) - 0.7071 * DPrime;
                    dSteel[2] = dSteel[3] = dSteel[4] = dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 5)
                {
                    As[1] = LongBarArea;
                    As[2] = As[7] = 2 * LongBarArea;
                    As[3] = As[4] = As[5] = As[6] = 0;
                    dSteel[1] = DPrime;
                    dSteel[2] = 0.691 * (Diameter / 2) + 0.309 * DPrime;
                    dSteel[7] = 1.809 * (Diameter / 2) - 0.809 * DPrime;
                    dSteel[3] = dSteel[4] = dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 6)
                {
                    As[1] = As[2] = As[7] = 2 * LongBarArea;
                    As[3] = As[4] = As[5] = As[6] = 0;
                    dSteel[1] = 0.134 * (Diameter / 2) + 0.866 * DPrime;
                    dSteel[2] = (Diameter / 2);
                    dSteel[7] = 1.866 * (Diameter / 2) - 0.866 * DPrime;
                    dSteel[3] = dSteel[4] = dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 7)
                {
                    As[1] = LongBarArea;
                    As[2] = As[3] = As[7] = 2 * LongBarArea;
                    As[4] = As[5] = As[6] = 0;
                    dSteel[1] = DPrime;
                    dSteel[2] = 0.3765 * (Diameter / 2) + 0.6235 * DPrime;
                    dSteel[3] = 1.2226 * (Diameter / 2) - 0.2226 * DPrime;
                    dSteel[7] = 1.901 * (Diameter / 2) - 0.901 * DPrime;
                    dSteel[4] = dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 8)
                {
                    As[1] = As[2] = As[3] = As[7] = 2 * LongBarArea;
                    As[4] = As[5] = As[6] = 0;
                    dSteel[1] = 0.0761 * (Diameter / 2) + 0.9239 * DPrime;
                    dSteel[2] = 0.6173 * (Diameter / 2) + 0.3827 * DPrime;
                    dSteel[3] = 1.3827 * (Diameter / 2) - 0.3827 * DPrime;
                    dSteel[7] = 1.9239 * (Diameter / 2) - 0.9239 * DPrime;
                    dSteel[4] = dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 9)
                {
                    As[1] = LongBarArea;
                    As[2] = As[3] = As[4] = As[7] = 2 * LongBarArea;
                    As[5] = As[6] = 0;
                    dSteel[1] = DPrime;
                    dSteel[2] = 0.234 * (Diameter / 2) + 0.766 * DPrime;
                    dSteel[3] = 0.826 * (Diameter / 2) + 0.1736 * DPrime;
                    dSteel[4] = 1.5 * (Diameter / 2) - 0.5 * DPrime;
                    dSteel[7] = 1.9397 * (Diameter / 2) - 0.9397 * DPrime;
                    dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 10)
                {
                    As[1] = As[2] = As[3] = As[4] = As[7] = 2 * LongBarArea;
                    As[5] = As[6] = 0;
                    dSteel[1] = 0.049 * (Diameter / 2) + 0.951 * DPrime;
                    dSteel[2] = 0.412 * (Diameter / 2) + 0.588 * DPrime;
                    dSteel[3] = 1 * (Diameter / 2);
                    dSteel[4] = 1.588 * (Diameter / 2) - 0.588 * DPrime;
                    dSteel[7] = 1.951 * (Diameter / 2) - 0.951 * DPrime;
                    dSteel[5] = dSteel[6] = 0;
                }
                else if (LongBarCountCirc == 11)
                {
                    As[1] = LongBarArea;
                    As[2] = As[3] = As[4] = As[5] = As[7] = 2 * LongBarArea;
                    As[6] = 0;
                    dSteel[1] = DPrime;
                    dSteel[2] = 0.158 * (Diameter / 2) + 0.841 * DPrime;
                    dSteel[3] = 0.585 * (Diameter / 2) + 0.415 * DPrime;
                    dSteel[4] = 1.143 * (Diameter / 2) - 0.143 * DPrime;
                    dSteel[5] = 1.655 * (Diameter / 2) - 0.655 * DPrime;
                    dSteel[7] = 1.959 * (Diameter / 2) - 0.959 * DPrime;
                    dSteel[6] = 0;
                }
                else
                {
                    // Smeared layout with weights 1, 2, 2, 2, 2, 2, 1 twelfths, which sum to 12/12
                    // of the total bar area. Example: 16 bars of 0.79 give row 1 ≈ 1.053 and rows
                    // 2 to 6 ≈ 2.107 each.
                    As[1] = LongBarArea * LongBarCountCirc / 12;
                    As[2] = As[3] = As[4] = As[5] = As[6] = 2 * LongBarArea * LongBarCountCirc / 12;
                    As[7] = LongBarArea * LongBarCountCirc / 12;
                    dSteel[1] = DPrime;
                    dSteel[2] = 0.134 * (Diameter / 2) + 0.866 * DPrime;
                    dSteel[3] = 0.5 * (Diameter / 2) + 0.5 * DPrime;
                    dSteel[4] = 1 * (Diameter / 2);
                    dSteel[5] = 1.5 * (Diameter / 2) - 0.5 * DPrime;
                    dSteel[6] = 1.866 * (Diameter / 2) - 0.866 * DPrime;
                    dSteel[7] = Diameter - DPrime;
                }
                // The greatest row depth becomes the strain reference. Zeroed rows cannot win
                // because real depths are positive.
                DSteelMax = 0;
                for (int a = 1; a < 8; a++)
                {
                    if (DSteelMax < dSteel[a]) { DSteelMax = dSteel[a]; }
                }
            }
            else if (ColType == "Rectangular")
            {
                // Coordinates are built relative to the section centre so that the rotation below
                // turns about it.
                double halfWidth = Width / 2;
                double halfTotalHeight = TotalHeight / 2;
                for (int i = 0; i < LongBarCountTop; i++)
                {
                        // Index i holds the top row and i + LongBarCountTop the bottom row, spread
                        // evenly between the corner bars. Example: Width 12, DPrime 2.5 and 3 bars
                        // give a spacing of 3.5 and x = -3.5, 0, 3.5.
                        barXCoord[i] = DPrime + ((Width - 2 * DPrime) / (LongBarCountTop - 1)) * i - halfWidth;
                        barXCoord[i + LongBarCountTop] = DPrime + ((Width - 2 * DPrime) / (LongBarCountTop - 1)) * i - halfWidth;
                        barYCoord[i] = TotalHeight - DPrime - halfTotalHeight;
                        barYCoord[i + LongBarCountTop] = DPrime - halfTotalHeight;
                }
                for (int i = 0; i < LongBarCountRight; i++)
                {
                    // Side bars follow both rows: the left face starts at 2 × LongBarCountTop and
                    // the right face after it. Spacing over LongBarCountRight + 1 skips the
                    // corners. Example: height 24, DPrime 2.5 and 2 bars give spacing ≈ 6.33 and y
                    // ≈ -3.17, 3.17.
                    barXCoord[i + 2 * LongBarCountTop] = DPrime - halfWidth;
                    barXCoord[i + 2 * LongBarCountTop + LongBarCountRight] = Width - DPrime - halfWidth;
                    barYCoord[i + 2 * LongBarCountTop] = DPrime + ((TotalHeight - 2 * DPrime) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                    barYCoord[i + 2 * LongBarCountTop + LongBarCountRight] = DPrime + ((TotalHeight - 2 * DPrime) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                }
                DSteelMax = 0;
                // RotationAngle is in degrees, and CTop is half the rotated depth. At 0° it equals
                // TotalHeight / 2.
                CTop = Width / 2 * Math.Sin(RotationAngle * Math.PI / 180) + TotalHeight / 2 * Math.Cos(RotationAngle * Math.PI / 180);
                for (int i = 0; i < LongBarCountRect; i++)
                {
                    barXCoordTransformed[i] = barXCoord[i] * Math.Cos(RotationAngle * Math.PI / 180) - barYCoord[i] * Math.Sin(RotationAngle * Math.PI / 180);
                    barYCoordTransformed[i] = barXCoord[i] * Math.Sin(RotationAngle * Math.PI / 180) + barYCoord[i] * Math.Cos(RotationAngle * Math.PI / 180);
                    // Example at 0°, height 24, DPrime 2.5: the top row at y = 9.5 has depth 2.5,
                    // and the bottom row at y = -9.5 has depth 21.5, which becomes DSteelMax.
                    dSteel[i] = CTop - barYCoordTransformed[i];
                    if (DSteelMax < dSteel[i]) { DSteelMax = dSteel[i]; }
                }
            }
            else if (ColType == "ShearWall")
            {
                if (BoundaryLength == 0)
                {
                    double halfWidth = WallThickness / 2;
                    // The capacity is at least 120 and covers both the declared bar count and the
                    // layout's row and face total.
                    int n = Math.Max(120, Math.Max(VertBarCount, 2 * (VertBarCountTop + VertBarCountRight)));
                    barXCoord = new double[n];
                    barYCoord = new double[n];
                    barXCoordTransformed = new double[n];
                    barYCoordTransformed = new double[n];
                    dSteel = new double[n];
                    double halfTotalHeight = WallLength * UnitDivider / 2;
                    for (int i = 0; i < VertBarCountTop; i++)
                    {
                        // Math.Max(1, …) keeps a single-bar row from dividing by zero and puts
                        // that bar at DPrime - halfWidth.
                        barXCoord[i] = DPrime + ((WallThickness - 2 * DPrime) / Math.Max(1, VertBarCountTop - 1)) * i - halfWidth;
                        barXCoord[i + VertBarCountTop] = DPrime + ((WallThickness - 2 * DPrime) / Math.Max(1, VertBarCountTop - 1)) * i - halfWidth;
                        barYCoord[i] = WallLength * UnitDivider - DPrime - halfTotalHeight;
                        barYCoord[i + VertBarCountTop] = DPrime - halfTotalHeight;
                    }
                    for (int i = 0; i < VertBarCountRight; i++)
                    {
                        barXCoord[i + 2 * VertBarCountTop] = DPrime - halfWidth;
                        barXCoord[i + 2 * VertBarCountTop + VertBarCountRight] = WallThickness - DPrime - halfWidth;
                        // Face bars hang below the top row in VertBarSpacing steps, the first one
                        // step down. Both faces share the same y.
                        barYCoord[i + 2 * VertBarCountTop] = WallLength * UnitDivider - DPrime - VertBarSpacing * (i + 1) - halfTotalHeight;
                        barYCoord[i + 2 * VertBarCountTop + VertBarCountRight] = WallLength * UnitDivider - DPrime - VertBarSpacing * (i + 1) - halfTotalHeight;
                    }
                }
                else
                {
                    double halfBoundaryWidth = BoundaryWidth / 2;
                    double halfTotalHeight = WallLength * UnitDivider / 2;
                    // a is the bar count of one boundary element: two rows plus two side columns.
                    // The first element fills indexes 0 to a-1, the second a to 2a-1, and web bars
                    // start at 2a.
                    int a = 2 * (LongBarCountTop + LongBarCountRight);
                    barXCoord = new double[2 * (a + VertBarCountRight)];
                    barYCoord = new double[2 * (a + VertBarCountRight)];
                    barXCoordTransformed = new double[VertBarCount];
                    barYCoordTransformed = new double[VertBarCount];
                    dSteel = new double[VertBarCount];
                    // The first element sits at the top end, between the wall edge and
                    // BoundaryLength in from it.
                    for (int i = 0; i < LongBarCountTop; i++)
                    {
                        barXCoord[i] = DPrimeBoundary + ((BoundaryWidth - 2 * DPrimeBoundary) / (LongBarCountTop - 1)) * i - halfBoundaryWidth;
                        barXCoord[i + LongBarCountTop] = DPrimeBoundary + ((BoundaryWidth - 2 * DPrimeBoundary) / (LongBarCountTop - 1)) * i - halfBoundaryWidth;
                        barYCoord[i] = WallLength * UnitDivider - DPrimeBoundary - halfTotalHeight;
                        barYCoord[i + LongBarCountTop] = WallLength * UnitDivider - BoundaryLength + DPrimeBoundary - halfTotalHeight;
                    }
                    for (int i = 0; i < LongBarCountRight; i++)
                    {
                        barXCoord[i + 2 * LongBarCountTop] = DPrimeBoundary - halfBoundaryWidth;
                        barXCoord[i + 2 * LongBarCountTop + LongBarCountRight] = BoundaryWidth - DPrimeBoundary - halfBoundaryWidth;
                        barYCoord[i + 2 * LongBarCountTop] = WallLength * UnitDivider - DPrimeBoundary - ((BoundaryLength - 2 * DPrimeBoundary) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                        barYCoord[i + 2 * LongBarCountTop + LongBarCountRight] = WallLength * UnitDivider - DPrimeBoundary - ((BoundaryLength - 2 * DPrimeBoundary) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                    }
                    // The second element lies within BoundaryLength of the bottom end.
                    for (int i = 0; i < LongBarCountTop; i++)
                    {
                        barXCoord[i + a] = DPrimeBoundary + ((BoundaryWidth - 2 * DPrimeBoundary) / (LongBarCountTop - 1)) * i - halfBoundaryWidth;
                        barXCoord[i + a + LongBarCountTop] = DPrimeBoundary + ((BoundaryWidth - 2 * DPrimeBoundary) / (LongBarCountTop - 1)) * i - halfBoundaryWidth;
                        barYCoord[i + a] = BoundaryLength - DPrimeBoundary - halfTotalHeight;
                        barYCoord[i + a + LongBarCountTop] = DPrimeBoundary - halfTotalHeight;
                    }
                    for (int i = 0; i < LongBarCountRight; i++)
                    {
                        barXCoord[i + a + 2 * LongBarCountTop] = DPrimeBoundary - halfBoundaryWidth;
                        barXCoord[i + a + 2 * LongBarCountTop + LongBarCountRight] = BoundaryWidth - DPrimeBoundary - halfBoundaryWidth;
                        barYCoord[i + a + 2 * LongBarCountTop] = BoundaryLength - DPrimeBoundary - ((BoundaryLength - 2 * DPrimeBoundary) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                        barYCoord[i + a + 2 * LongBarCountTop + LongBarCountRight] = BoundaryLength - DPrimeBoundary - ((BoundaryLength - 2 * DPrimeBoundary) / (LongBarCountRight + 1)) * (i + 1) - halfTotalHeight;
                    }
                    // Web bars sit inside the thinner wall, centred in the boundary width and
                    // inset by DPrime. They start at the inner edge of the top element and step
                    // down by VertBarSpacing, the first one (i = 0) at that edge.
                    for (int i = 0; i < VertBarCountRight; i++)
                    {
                        barXCoord[i + 2 * a] = (BoundaryWidth - WallThickness) / 2 + DPrime - halfBoundaryWidth;
                        barXCoord[i + 2 * a + VertBarCountRight] = BoundaryWidth - (BoundaryWidth - WallThickness) / 2 - DPrime - halfBoundaryWidth;
                        barYCoord[i + 2 * a] = WallLength * UnitDivider - BoundaryLength - VertBarSpacing * i - halfTotalHeight;
                        barYCoord[i + 2 * a + VertBarCountRight] = WallLength * UnitDivider - BoundaryLength - VertBarSpacing * i - halfTotalHeight;
                    }
                }
                // Same rotation as the rectangular case, with BoundaryWidth as the section width.
                // Only the first VertBarCount bars are transformed.
                CTop = BoundaryWidth / 2 * Math.Sin(RotationAngle * Math.PI / 180) + WallLength * UnitDivider/ 2 * Math.Cos(RotationAngle * Math.PI / 180);
                for (int i = 0; i < VertBarCount; i++)
                {
                    barXCoordTransformed[i] = barXCoord[i] * Math.Cos(RotationAngle * Math.PI / 180) - barYCoord[i] * Math.Sin(RotationAngle * Math.PI / 180);
                    barYCoordTransformed[i] = barXCoord[i] * Math.Sin(RotationAngle * Math.PI / 180) + barYCoord[i] * Math.Cos(RotationAngle * Math.PI / 180);
                    dSteel[i] = CTop - barYCoordTransformed[i];
                }
            }
            else
            {
                // In the beam branch, rows 1 and 2 sit at their cover depth from the compression
                // face. Rows 6 and 7 are set as TotalHeight minus their cover from the opposite
                // face.
                if (Location == 1) //Middle 1
                {
                    As[1] = TopContAs[Span];
                    As[2] = TopLeftAs[Span];
                    As[3] = As[4] = As[5] = 0;
                    As[6] = 0;
                    As[7] = BottomContAs[Span];
                    dSteel[1] = TopContDPrime[Span];
                    dSteel[2] = TopLeftDPrime[Span];
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = 0;
                    dSteel[7] = TotalHeight - BottomContDPrime[Span];
                    // DPrime is overwritten with the tension-face cover. The new value persists,
                    // and Concrete uses it for DSteelMax.
                    DPrime = BottomContDPrime[Span];
                }
                else if (Location == 2) //Middle 2
                {
                    As[1] = TopContAs[Span];
                    As[2] = 0;;
                    As[3] = As[4] = As[5] = 0;
                    As[6] = BottomCenterAs[Span];
                    As[7] = BottomContAs[Span];
                    dSteel[1] = TopContDPrime[Span];
                    dSteel[2] = 0;
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = TotalHeight - BottomCenterDPrime[Span];
                    dSteel[7] = TotalHeight - BottomContDPrime[Span];
                    DPrime = BottomContDPrime[Span];
                }
                else if (Location == 3) //Middle 3
                {
                    As[1] = TopContAs[Span];
                    As[2] = TopRightAs[Span];
                    As[3] = As[4] = As[5] = 0;
                    As[6] = 0;
                    As[7] = BottomContAs[Span];
                    dSteel[1] = TopContDPrime[Span];
                    dSteel[2] = TopRightDPrime[Span];
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = 0;
                    dSteel[7] = TotalHeight - BottomContDPrime[Span];
                    DPrime = BottomContDPrime[Span];
                }
                else if (Location == 4) //Start 1
                {
                    // From this branch on, the section is flipped: bottom steel is measured from
                    // the compression face and top steel fills rows 6 and 7.
                    As[1] = BottomContAs[Span];
                    As[2] = 0;;
                    As[3] = As[4] = As[5] = 0;
                    As[6] = TopLeftAs[Span];
                    As[7] = TopContAs[Span];
                    dSteel[1] = BottomContDPrime[Span];
                    dSteel[2] = 0;
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = TotalHeight - TopLeftDPrime[Span];
                    dSteel[7] = TotalHeight - TopContDPrime[Span];
                    DPrime = TopContDPrime[Span];
                }
                else if (Location == 5) //Start 2
                {
                    As[1] = BottomContAs[Span];
                    As[2] = BottomCenterAs[Span];
                    As[3] = As[4] = As[5] = 0;
                    As[6] = 0;
                    As[7] = TopContAs[Span];
                    dSteel[1] = BottomContDPrime[Span];
                    dSteel[2] = BottomCenterDPrime[Span];
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = 0;
                    dSteel[7] = TotalHeight - TopContDPrime[Span];
                    DPrime = TopContDPrime[Span];
                }
                else //End
                {
                    As[1] = BottomContAs[Span];
                    As[2] = 0;;
                    As[3] = As[4] = As[5] = 0;
                    As[6] = TopRightAs[Span];
                    As[7] = TopContAs[Span];
                    dSteel[1] = BottomContDPrime[Span];
                    dSteel[2] = 0;
                    dSteel[3] = dSteel[4] = dSteel[5] = 0;
                    dSteel[6] = TotalHeight - TopRightDPrime[Span];
                    dSteel[7] = TotalHeight - TopContDPrime[Span];
                    DPrime = TopContDPrime[Span];
                }
                // Example: TotalHeight 24 and a tension cover of 2.5 give 21.5.
                DSteelMax = TotalHeight - DPrime;
            }
        }
        /// <summary>
        /// Method to calculate forces of concrete from certain position of neutral axis
        /// </summary>
        /// <param name="m">location of neutral axis measured from center of sectionv's edge towards center of rebars on most tension edge</param>
        /// <param name="stress">Instance of class Stresses containing stress-strain curves</param>
        private void Concrete(double m, Stresses.Stresses stress)
        {
            // Scratch arrays are fresh on every call. Index 0 is zero, so the first circular strip
            // subtracts nothing.
            double[] alpha = new double[101];
            double[] areaT = new double[101];
            areaSum = 0;
            areaT[0] = 0;
            concForce[0] = 0;
            concMoment[0] = 0;
            ConcForceSum = ConcMomentSum = 0;
            // Each shape sets CTop and cuts its depth into 100 equal strips.
            if (ColType == "Circular") 
            { 
                CTop = Diameter / 2;
                T = Diameter / 100;
            }
            else if (ColType == "Rectangular")
            {
                CTop = Width / 2 * Math.Sin(RotationAngle * Math.PI / 180) + TotalHeight / 2 * Math.Cos(RotationAngle * Math.PI / 180);
                // The rotated rectangle is sliced over its full rotated depth, 2 × CTop.
                T = 2 * CTop / 100;
            }
            else if (ColType == "ShearWall")
            {
                // CTop here is half the scaled wall length with no rotation term, and it is the
                // value left after InteractionPoint.
                CTop = WallLength * UnitDivider / 2;
                T = WallLength * UnitDivider / 100;
                // DSteelMax is recomputed as depth minus cover. Circular and rectangular sections
                // keep the value from SteelGeometry.
                DSteelMax = BoundaryLength == 0 ? 2 * CTop - DPrime : 2 * CTop - DPrimeBoundary;
            }
            else
            {
                CTop = TotalHeight / 2;
                T = TotalHeight / 100;
                DSteelMax = 2 * CTop - DPrime;
            }
            // Strips must be processed in ascending order: circular strips need areaT[i - 1], and
            // the second half mirrors areas already computed.
            for (int i = 1; i < 101; i++)
            {
                ConcreteGeometry(alpha, areaT, area, i);
                // Strip midpoint depth. Example: with T = 0.24 the midpoints run 0.12, 0.36, …,
                // 23.88.
                dConcrete[i] = i * T - T / 2;
                // Uses the same reference depth as the steel, so concrete and bars share one
                // strain profile.
                concreteStrain[i] = stress.Strain(m, DSteelMax, dConcrete[i], concStrainMax);
                if(Units == "us")
                {
                    concStress[i] = stress.ConcreteStress(concreteStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material);
                }
                else if(Units == "si")
                {
                    concStress[i] = stress.ConcreteStress(concreteStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 10;
                }
                else
                {
                    concStress[i] = stress.ConcreteStress(concreteStrain[i], Fc, Ec, concStrainMax, ConcDistribution, Units, Material) / 1000;
                }
                concForce[i] = concStress[i] * area[i];
                ConcForceSum += concForce[i];
                // Arm about the centre. Example: CTop 12 and a strip at 0.12 give 11.88.
                concMoment[i] = concForce[i] * (CTop - dConcrete[i]);
                ConcMomentSum += concMoment[i];
                areaSum += area[i];
            }
        }
        /// <summary>
        /// Method that determines the geometry of concrete  in compression, given a position of the neutral axis
        /// </summary>
        /// <param name="alpha">Angle measured at center of circle that termialtes at the beginning/end of iteration depth</param>
        /// <param name="areaT">Total area of circle cut off by a given iteration depth</param>
        /// <param name="area">Area of concrete for a given slice</param>
        /// <param name="i">Iteration depth</param>
        private void ConcreteGeometry(double[] alpha, double[] areaT, double[] area, int i)
        {
            if (ColType == "Circular")
            {
                // The first 50 strips reach the circle's centre; h = i × T is the cut depth.
                if (i <= 50)
                {
                    // Circular segment of cut depth h. At i = 50, h = r and alpha = π, so areaT =
                    // πr²/2. At i = 25, h = r/2 and alpha = 2π/3, so areaT ≈ 0.614r².
                    alpha[i] = 2 * Math.Acos((Diameter / 2 - i * T) / (Diameter / 2));
                    areaT[i] = Math.Pow(Diameter / 2, 2) / 2 * (alpha[i] - Math.Sin(alpha[i]));
                    area[i] = areaT[i] - areaT[i - 1];
                }
                else
                {
                    // Mirror by symmetry: i = 51 reuses area[50] and i = 100 reuses area[1].
                    area[i] = area[101 - i];
                }
            }
            else if (ColType == "Rectangular")
            {
                dConcrete[i] = i * T - T / 2;
                // Strips within both corner limits cut a triangle at the leading corner.
                if ((dConcrete[i] < Width * Math.Sin(RotationAngle * Math.PI / 180)) && (dConcrete[i] < TotalHeight * Math.Cos(RotationAngle * Math.PI / 180)))
                {
                    // Strip width grows linearly with depth. At 45°, tan + cot = 2, so the area is
                    // 2 × d × T.
                    area[i] = dConcrete[i] * T * (Math.Tan(RotationAngle * Math.PI / 180) + 1 / Math.Tan(RotationAngle * Math.PI / 180));
                }
                else if ((2 * CTop - dConcrete[i] < Width * Math.Sin(RotationAngle * Math.PI / 180)) && (2 * CTop - dConcrete[i] < TotalHeight * Math.Cos(RotationAngle * Math.PI / 180)))
                    {
                        area[i] = (2 * CTop - dConcrete[i]) * T * (Math.Tan(RotationAngle * Math.PI / 180) + 1/ Math.Tan(RotationAngle * Math.PI / 180));
                    }
                else
                {
                    // Middle strips have constant width. At 0° both corner tests compare against
                    // Width × sin 0 = 0 and fail, so this gives Width × T.
                    if (Width * Math.Sin(RotationAngle * Math.PI / 180) < (TotalHeight * Math.Cos(RotationAngle * Math.PI / 180)))
                    {
                        area[i] = Width * T / Math.Cos(RotationAngle * Math.PI / 180);
                    }
                    else
                    {
                        area[i] = TotalHeight * T / Math.Sin(RotationAngle * Math.PI / 180);
                    }
                }
                }
            else if (ColType == "Rect")
            {
                // Constant-width slices, without the rotated-corner handling.
                area[i] = Width * T;
            }
            else if (ColType == "T-beam" | ColType == "Spandrel")
            {
                // For Location below 4 the flange is at the top, tested on the strip's lower edge
                // i × T. Example: height 30, T = 0.3 and FlangeThickness 6 give about the first 20
                // strips the flange width.
                if (Location < 4)
                {
                    if (i * T < FlangeThickness)
                    {
                        area[i] = FlangeWidth * T;
                    }
                    else
                    {
                        area[i] = Width * T;
                    }
                }
                else
                { 
                    // Flipped layouts put the flange at the far end of the depth.
                    if (i * T > (TotalHeight - FlangeThickness))
                    {
                        area[i] = FlangeWidth * T;
                    }
                    else
                    {
                        area[i] = Width * T;
                    }
                }
            }
            else if (ColType == "invT" | ColType == "L-beam")
            {
                // The flange sits on the side opposite to the T-beam case for the same Location.
                if (Location < 4)
                {
                    if (i * T > (TotalHeight - FlangeThickness))
                    {
                        area[i] = FlangeWidth * T;
                    }
                    else
                    {
                        area[i] = Width * T;
                    }
                }
                else
                {
                    if (i * T < FlangeThickness)
                    {
                        area[i] = FlangeWidth * T;
                    }
                    else
                    {
                        area[i] = Width * T;
                    }
                }
            }
            else if (ColType == "ShearWall")
            {
                // Strips within BoundaryLength of either wall end take the boundary width.
                if ((i * T < BoundaryLength) | (i * T > (WallLength * UnitDivider - BoundaryLength)))
                {
                    area[i] = BoundaryWidth * T;
                }
                else
                {
                    area[i] = WallThickness * T;
                }
            }
        }
        public void ConvertCoord(double x, double y, double angle)
        {
            double xTransform = x * Math.Cos(angle * Math.PI / 180) - y * Math.Sin(angle * Math.PI / 180);
            double yTransform = x * Math.Sin(angle * Math.PI / 180) + y * Math.Cos(angle * Math.PI / 180);
        }
    }
}
