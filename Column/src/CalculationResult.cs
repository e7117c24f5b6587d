/*
 * Bundles the values of one column calculation into a single serializable object: section size and
 * reinforcement, material strengths, service and factored loads per load case, imported wind and
 * seismic tables, working arrays and report header text. Most public properties are thin wrappers
 * over the internal fields, so a value set through a property is the same storage that the
 * conversion methods rescale. ConvertUStoSI and ConvertUStoME multiply fields in place and are not
 * idempotent, so each should run at most once on an instance that still holds its starting values.
 * Clone gives the copy its own import arrays, so a copy can be converted while the original keeps
 * its numbers.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace Column
{
     /// <summary>
     /// [Serializable] lets a formatter store and restore every field of this class, whatever its
     /// access level. ICloneable is met by the Clone method further down.
     /// </summary>
     [Serializable]
    public class CalculationResult : ICloneable  
    {
        /// <summary>
        /// The shape is held as text. By default the section is a 22.0 by 22.0 rectangle, and
        /// diameter 27.0 holds the size of the round alternative.
        /// </summary>
        public string colType = "Rectangular";
        public double diameter = 27.0;
        public double width = 22.0;
        public double height = 22.0;
        /// <summary>
        /// The Circ fields and the Rect fields form two parallel sets. The conversions rescale only
        /// their lengths (tie spacing, spiral pitch and clear cover). Bar counts and size labels
        /// such as "#10" are never changed.
        /// </summary>
        public int longBarCountCirc = 16;
        public int longBarCountTop = 3;
        public int longBarCountRight = 1;
        public string longBarSizeCirc = "#10";
        public string transvBarSizeCirc = "#3";
        public double tiesSpacingCirc = 8.0;
        internal double spiralPitch = 3.0;
        
        public string longBarSizeRect = "#8";
        public string transvBarSizeRect = "#3";
        public double tiesSpacingRect = 8.0;
        public string transvType = "Ties";
        public double clearCoverCirc = 1.5;
        public double clearCoverRect = 1.5;
        /// <summary>
        /// Unlike the section sizes, length is scaled by 0.3048 rather than 2.54 in both
        /// conversions, so the default 12.0 becomes 3.6576.
        /// </summary>
        public double length = 12.0;
        /// <summary>
        /// kx and ky are plain factors and are left unchanged by both conversions. sway_X is a
        /// "y"/"n" text switch, like the other single-letter flags in this class.
        /// </summary>
        public double kx = 1.0;
        public double ky = 1.0;
        public string sway_X = "y";
       
        /// <summary>
        /// fc and fy always share one conversion factor, so their ratio survives a conversion. The
        /// default 60.0 / 4.0 = 15 is still 15 afterwards.
        /// </summary>
        public double fc = 4.0;
        public double fy = 60.0;
        /// <summary>
        /// This is a strain ratio, so neither conversion scales it. The same holds for the integer
        /// distribution selectors below.
        /// </summary>
        internal double concStrainMax = 0.003;
        public int concDistribution = 1;
        public int steelDistribution = 1;
        public string secondOrder = "n";
        internal string preCombined = "n";
        internal string biaxialColumn = "n";

        public string importImplemented { get; set; } = "y";
        /// <summary>
        /// Each of the 18 import arrays starts with 12 entries. Both conversions loop over exactly
        /// indexes 0 to 11. An array assigned through a property must therefore hold at least 12
        /// values, or the conversion throws IndexOutOfRangeException. Any entries past index 11 are
        /// left unscaled.
        /// </summary>
        double[] p_WindImport = new double[12];
        double[] botMx_WindImport = new double[12];
        double[] topMx_WindImport = new double[12];
        double[] botMy_WindImport = new double[12];
        double[] topMy_WindImport = new double[12];
        double[] p_SeismicImport = new double[12];
        double[] botMx_SeismicImport = new double[12];
        double[] topMx_SeismicImport = new double[12];
        double[] botMy_SeismicImport = new double[12];
        double[] topMy_SeismicImport = new double[12];

        double[] botVx_WindImport = new double[12];
        double[] topVx_WindImport = new double[12];
        double[] botVy_WindImport = new double[12];
        double[] topVy_WindImport = new double[12];
        double[] botVx_SeismicImport = new double[12];
        double[] topVx_SeismicImport = new double[12];
        double[] botVy_SeismicImport = new double[12];
        double[] topVy_SeismicImport = new double[12];

        /// <summary>
        /// Display switches held as "y"/"n" text. No conversion touches them.
        /// </summary>
        internal string showNominal = "y", showRegions = "y", showLoads = "y";

        /// <summary>
        /// These are sample starting values for the uniaxial service sums. Both conversions scale
        /// the forces by their force factor and the sway deltas by 2.54.
        /// </summary>
        internal double    //Uniaxial Bending
            	sigmaP_Dead = 17895.0,
				sigmaP_Live = 1991.0,
				sigmaP_RoofLive = 270.0,
				Vsy_Wind = 302.6,
				deltaY_Wind = 0.28,
                sigmaPcx = 107076.0,
                sigmaPcy = 107076.0;

        /// <summary>
        /// Every field in this group is rescaled by both conversions: the forces by the force
        /// factor, and delta_Y and delta_X by 2.54.
        /// </summary>
        internal double    //Biaxial Bending
				sigma_Pu = 21908.0,
				Vus_Y = 242.0,
                delta_Y = 0.28,
				Vus_X = 242.0,
				delta_X = 0.28;

        internal string transverse_X = "n", transverse_Y = "n";

        /// <summary>
        /// These _us fields shadow the uniaxial inputs above. Neither conversion touches any field
        /// whose name ends in _us. After a conversion they therefore keep their starting values,
        /// while the same-named fields without the suffix are rescaled.
        /// </summary>
        internal double	//Uniaxial combinations
				sigmaP_Dead_us = 17895.0,
				sigmaP_Live_us = 1991.0,
				sigmaP_RoofLive_us = 270.0,
				Vsy_Wind_us = 302.6,
				deltaY_Wind_us = 0.28;

        internal string usePuPc = "y";
        /// <summary>
        /// PuPcRatio, B_dns and sigma_PuPc are dimensionless numbers, and neither conversion
        /// changes them.
        /// </summary>
        internal double	PuPcRatio = 0.65;
        internal double sigmaPc_us = 107076.0;

        internal string magnifierMethod = "n";

        internal double B_dns = 0.95;

        internal double sigma_PuPc = 0.2;

        internal double sigma_Pu_us = 21908.0;

		internal double  Vus_Y_us = 240.0,
				delta_Y_us = 0.22;

		/// <summary>
		/// Parallel working arrays of 14 slots each, indexed alike. Neither conversion scales them,
		/// so any values stored before a conversion stay as they were.
		/// </summary>
		internal double[] Pu = new double[14],
				M1x = new double[14],
				M2x = new double[14],
				m1m2x = new double[14],
				Bdns = new double[14],
				EI = new double[14],
				Pc = new double[14],
				EIx = new double[14],
				Pcx = new double[14],
				EIy = new double[14],
				Pcy = new double[14],
				Cmx = new double[14],
				delta_nsx = new double[14],
				Mcx = new double[14],
				M1y = new double[14],
				M2y = new double[14],
				m1m2y = new double[14],
				Cmy = new double[14],
				delta_nsy = new double[14],
				Mcy = new double[14];

        public string concreteCode = "ACI 318-19";
        public string combinationsCode = "ASCE 7-10";
        public string f1 = "0.5";
        
        /// <summary>
        /// User factor tables: 13 rows by 6 columns for service and 12 rows by 6 for factored.
        /// Being arrays, MemberwiseClone in Clone leaves both tables shared between a copy and its
        /// original.
        /// </summary>
        public double[,] serviceFactors_UserDefined = new double[13, 6];

        public double[,] factoredFactors_UserDefined = new double[12, 6];

        /// <summary>
        /// Neither conversion method writes this field. Its value is whatever the caller last set,
        /// with "us" as the starting value.
        /// </summary>
        public string units = "us";
        public double concreteDensity = 150;


        #region Column Loads

        #region Gravity Loads

        #region Dead Loads
        /// <summary>
        /// ColumnWidth and ColumnDepth wrap width and height, so the depth is stored in the height
        /// field. Because the conversions scale that field by 2.54, a default 22.0 reads back as
        /// 55.88 after one conversion.
        /// </summary>
        public double ColumnWidth
        {
            get { return width; }
            set { width = value; }
        }
        public double ColumnDepth
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// This auto-property has its own hidden backing field, and neither conversion scales it.
        /// </summary>
        public double ColumnBarArea { get; set; }

        public double ColumnLength
        {
            get { return length; }
            set { length = value; }
        }
        /// <summary>
        /// SecondOrder and BiaxialColumn expose the "n"/"y" text switches declared above without
        /// any checking, so any string can be stored.
        /// </summary>
        public string SecondOrder
        {
            get { return secondOrder; }
            set { secondOrder = value; }
        }
        public string BiaxialColumn
        {
            get { return biaxialColumn; }
            set { biaxialColumn = value; }
        }

        /// <summary>
        /// Each gravity load case follows one pattern: internal fields used by the conversions,
        /// public properties over the same storage, and shear auto-properties. Axial values use the
        /// force factor, and moments use 1.356 (SI) or 0.1384 (ME). For example, a botMx_Dead of
        /// 100 becomes 135.6 or 13.84.
        /// </summary>
        internal double P_Dead;
        public double P_Dead1
        {
            get { return P_Dead; }
            set { P_Dead = value; }
        }

        internal double botMx_Dead;
        public double BotMx_Dead
        {
            get { return botMx_Dead; }
            set { botMx_Dead = value; }
        }

        internal double topMx_Dead;
        public double TopMx_Dead
        {
            get { return topMx_Dead; }
            set { topMx_Dead = value; }
        }

        internal double botMy_Dead;
        public double BotMy_Dead
        {
            get { return botMy_Dead; }
            set { botMy_Dead = value; }
        }

        internal double topMy_Dead;
        public double TopMy_Dead
        {
            get { return topMy_Dead; }
            set { topMy_Dead = value; }
        }

        /// <summary>
        /// Shears have no separate field. The conversions scale them through these properties, so
        /// each update is one get followed by one set.
        /// </summary>
        public double BotVx_Dead { get; set; }
        public double TopVx_Dead { get; set; }
        public double BotVy_Dead { get; set; }
        public double TopVy_Dead { get; set; }
        #endregion

        #region Live Loads

        internal double P_Live;
        public double P_Live1
        {
            get { return P_Live; }
            set { P_Live = value; }
        }

        internal double botMx_Live;
        public double BotMx_Live
        {
            get { return botMx_Live; }
            set { botMx_Live = value; }
        }

        internal double topMx_Live;
        public double TopMx_Live
        {
            get { return topMx_Live; }
            set { topMx_Live = value; }
        }

        internal double botMy_Live;
        public double BotMy_Live
        {
            get { return botMy_Live; }
            set { botMy_Live = value; }
        }

        internal double topMy_Live;
        public double TopMy_Live
        {
            get { return topMy_Live; }
            set { topMy_Live = value; }
        }

        public double BotVx_Live { get; set; }
        public double TopVx_Live { get; set; }
        public double BotVy_Live { get; set; }
        public double TopVy_Live { get; set; }
        #endregion

       #region Roof Live Loads

        internal double P_RoofLive;
        public double P_RoofLive1
        {
            get { return P_RoofLive; }
            set { P_RoofLive = value; }
        }

        internal double botMx_RoofLive;
        public double BotMx_RoofLive
        {
            get { return botMx_RoofLive; }
            set { botMx_RoofLive = value; }
        }

        internal double topMx_RoofLive;
        public double TopMx_RoofLive
        {
            get { return topMx_RoofLive; }
            set { topMx_RoofLive = value; }
        }

        internal double botMy_RoofLive;
        public double BotMy_RoofLive
        {
            get { return botMy_RoofLive; }
            set { botMy_RoofLive = value; }
        }

        internal double topMy_RoofLive;
        public double TopMy_RoofLive
        {
            get { return topMy_RoofLive; }
            set { topMy_RoofLive = value; }
        }

        public double BotVx_RoofLive { get; set; }
        public double TopVx_RoofLive { get; set; }
        public double BotVy_RoofLive { get; set; }
        public double TopVy_RoofLive { get; set; }
        #endregion

       #region Snow Loads

        /// <summary>
        /// Snow carries the same nine quantities as dead, live and roof live, and both conversions
        /// scale all nine with the same factors.
        /// </summary>
        internal double P_Snow;
        public double P_Snow1
        {
            get { return P_Snow; }
            set { P_Snow = value; }
        }

        internal double botMx_Snow;
        public double BotMx_Snow
        {
            get { return botMx_Snow; }
            set { botMx_Snow = value; }
        }

        internal double topMx_Snow;
        public double TopMx_Snow
        {
            get { return topMx_Snow; }
            set { topMx_Snow = value; }
        }

        internal double botMy_Snow;
        public double BotMy_Snow
        {
            get { return botMy_Snow; }
            set { botMy_Snow = value; }
        }

        internal double topMy_Snow;
        public double TopMy_Snow
        {
            get { return topMy_Snow; }
            set { topMy_Snow = value; }
        }

        public double BotVx_Snow { get; set; }
        public double TopVx_Snow { get; set; }
        public double BotVy_Snow { get; set; }
        public double TopVy_Snow { get; set; }
        #endregion

        #endregion

        #region Lateral Loads

        #region Wind Loads
        /// <summary>
        /// Neither conversion scales these single-value wind fields; only the wind import arrays
        /// below are rescaled.
        /// </summary>
        internal double P_Wind;
        internal double botMx_Wind;
        internal double topMx_Wind;
        internal double botMy_Wind;
        internal double topMy_Wind;

        /// <summary>
        /// The getter hands out the stored array itself, so writes through it change this object.
        /// The setter keeps the caller's array without copying it, so a later conversion also
        /// rescales that caller-held array.
        /// </summary>
        public double[] P_WindImport
        {
            get { return p_WindImport; }
            set { p_WindImport = value; }
        }

        public double[] BotMx_WindImport
        {
            get { return botMx_WindImport; }
            set { botMx_WindImport = value; }
        }

        public double[] TopMx_WindImport
        {
            get { return topMx_WindImport; }
            set { topMx_WindImport = value; }
        }

        public double[] BotMy_WindImport
        {
            get { return botMy_WindImport; }
            set { botMy_WindImport = value; }
        }

        public double[] TopMy_WindImport
        {
            get { return topMy_WindImport; }
            set { topMy_WindImport = value; }
        }

        public double[] BotVx_WindImport
        {
            get { return botVx_WindImport; }
            set { botVx_WindImport = value; }
        }

        public double[] TopVx_WindImport
        {
            get { return topVx_WindImport; }
            set { topVx_WindImport = value; }
        }

        public double[] BotVy_WindImport
        {
            get { return botVy_WindImport; }
            set { botVy_WindImport = value; }
        }

        public double[] TopVy_WindImport
        {
            get { return topVy_WindImport; }
            set { topVy_WindImport = value; }
        }
        #endregion

        #region Seismic Loads
        /// <summary>
        /// As with wind, neither conversion scales these single-value seismic fields; only the
        /// import arrays are rescaled.
        /// </summary>
        internal double P_Seismic;
        internal double botMx_Seismic;
        internal double topMx_Seismic;
        internal double botMy_Seismic;
        internal double topMy_Seismic;

        public double[] P_SeismicImport
        {
            get { return p_SeismicImport; }
            set { p_SeismicImport = value; }
        }

        public double[] BotMx_SeismicImport
        {
            get { return botMx_SeismicImport; }
            set { botMx_SeismicImport = value; }
        }

        public double[] TopMx_SeismicImport
        {
            get { return topMx_SeismicImport; }
            set { topMx_SeismicImport = value; }
        }

        public double[] BotMy_SeismicImport
        {
            get { return botMy_SeismicImport; }
            set { botMy_SeismicImport = value; }
        }

        public double[] TopMy_SeismicImport
        {
            get { return topMy_SeismicImport; }
            set { topMy_SeismicImport = value; }
        }

        public double[] BotVx_SeismicImport
        {
            get { return botVx_SeismicImport; }
            set { botVx_SeismicImport = value; }
        }

        public double[] TopVx_SeismicImport
        {
            get { return topVx_SeismicImport; }
            set { topVx_SeismicImport = value; }
        }

        public double[] BotVy_SeismicImport
        {
            get { return botVy_SeismicImport; }
            set { botVy_SeismicImport = value; }
        }

        public double[] TopVy_SeismicImport
        {
            get { return topVy_SeismicImport; }
            set { topVy_SeismicImport = value; }
        }
        #endregion

        #endregion

        #endregion

        #region Factored Loads
        /// <summary>
        /// Factored values use the same factors as the service loads. P_Factored and the factored
        /// shears take the force factor, and the gravity and lateral moments take the moment
        /// factor.
        /// </summary>
        internal double P_Factored;

        internal double botMx_Gravity_Factored;
        internal double topMx_Gravity_Factored;
        internal double botMx_Lateral_Factored;
        internal double topMx_Lateral_Factored;

        public double BotVx_Factored { get; set; }
        public double TopVx_Factored { get; set; }

        internal double botMy_Gravity_Factored;
        internal double topMy_Gravity_Factored;
        internal double botMy_Lateral_Factored;
        internal double topMy_Lateral_Factored;

        public double BotVy_Factored { get; set; }
        public double TopVy_Factored { get; set; }
        #endregion

        #region Unbraced Lengths Service Loads Moments and Forces

        #region Weak Axis Lengths Moments and Forces
        //Forces
        internal double sigmaP_Snow;

        //Shears
         internal double Vsy_Seismic,    
        deltaY_Seismic;

        /// <summary>
        /// Both conversions scale the X-direction shears by the force factor. The matching deltas
        /// take 2.54 in both conversions, ME included.
        /// </summary>
        internal double Vsx_Wind;
        internal double Vsx_Seismic,
                 deltaX_Wind,
                 deltaX_Seismic;
     
        #region Strong Axis Lengths Moments and Forces
        internal double sigmaP_Snow_us;
        //Shears
         internal double Vsy_Seismic_us,
     deltaY_Seismic_us;
        #endregion

        #region Biaxial Bending Uneven Column

        /// <summary>
        /// These two maxima are not touched by either conversion.
        /// </summary>
        internal double m1m2xMax, m1m2yMax;

        internal string notes;

        #endregion

        #endregion

        #endregion

        #region information
        
        // Units - SI or US
        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        //Header Information - (Project Name)  (Engineer Name)  (Calculation Description)  (Calc Name)
        public string project { get; set; }
        /// <summary>
        /// The header and report texts are plain auto-properties, and both conversions leave them,
        /// like every other text field, as set.
        /// </summary>
        public string engineer { get; set; }
        public string description { get; set; }
        public string calcName { get; set; }

        //Report Logo
        public System.Drawing.Image logo { get; set; }
        public string includeLogo { get; set; }

        //Report Company Name Inclusion  Y/N
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }

        //Keys  (Post-It)
        public string key { get; set; }
        public string demo { get; set; }

        // Address  (Address, City)
        public string address { get; set; }
        public string city { get; set; }

        // Wide Screen Version  Y/N 
        public string wideScreen { get; set; }

        public string first { get; set; }

        public string unitsGlobal { get; set; }
        public string version { get; set; }

        #endregion

        #region Old Maintenance Stuff

        public CalculationResult()
        {
            // Default constructor required for serialization
        }

        /// <summary>
        /// amount and the Amount property are separate from all calculation values. Only ToString
        /// reads amount.
        /// </summary>
        private decimal amount = 0.0M;

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Constructs and initializes amount 
        /// </summary>
        /// <param name="amount">The amount to be represented in this object</param>
        public CalculationResult(decimal amount)
        {
            // Field initializers run before this body, so an instance built here still gets every
            // default above; only amount differs.
            this.amount = amount;
        }

        /// <summary>
        /// Returns a copy of this Object.
        /// </summary>
        /// <returns>A new copy.</returns>
        public object Clone()
        {
            // Shallow copy, except for the import arrays, which the unit conversions rescale in
            // place: they are copied so that converting the clone leaves the original unchanged.
            // The per-combination arrays Pu, M1x and the rest are still shared with the clone.
            CalculationResult copy = (CalculationResult)this.MemberwiseClone();
            // Array.Clone on a double array copies the values, so later multiplications on the
            // copy's entries cannot reach the original. If any import array was set to null
            // through its property, this line throws NullReferenceException.
            copy.p_WindImport = (double[])p_WindImport.Clone();
            copy.botMx_WindImport = (double[])botMx_WindImport.Clone();
            copy.topMx_WindImport = (double[])topMx_WindImport.Clone();
            copy.botMy_WindImport = (double[])botMy_WindImport.Clone();
            copy.topMy_WindImport = (double[])topMy_WindImport.Clone();
            copy.botVx_WindImport = (double[])botVx_WindImport.Clone();
            copy.topVx_WindImport = (double[])topVx_WindImport.Clone();
            copy.botVy_WindImport = (double[])botVy_WindImport.Clone();
            copy.topVy_WindImport = (double[])topVy_WindImport.Clone();
            copy.p_SeismicImport = (double[])p_SeismicImport.Clone();
            copy.botMx_SeismicImport = (double[])botMx_SeismicImport.Clone();
            copy.topMx_SeismicImport = (double[])topMx_SeismicImport.Clone();
            copy.botMy_SeismicImport = (double[])botMy_SeismicImport.Clone();
            copy.topMy_SeismicImport = (double[])topMy_SeismicImport.Clone();
            copy.botVx_SeismicImport = (double[])botVx_SeismicImport.Clone();
            copy.topVx_SeismicImport = (double[])topVx_SeismicImport.Clone();
            copy.botVy_SeismicImport = (double[])botVy_SeismicImport.Clone();
            copy.topVy_SeismicImport = (double[])topVy_SeismicImport.Clone();
            return copy;
        }

        /// <summary>
        /// Human readable text about the object
        /// </summary>
        /// <returns>A string describing this object.</returns>
        public override string ToString()
        {
            // Only amount is reported, for example "Amount: 0.0" for the default 0.0M, because
            // decimal keeps its trailing zero. The decimal separator follows the current culture.
            return string.Format("Amount: {0}", amount);
        }

        #endregion

        #region Unit Conversions

        /// <summary>
        /// Each listed field is multiplied in place, so a second call scales it again: width 22.0
        /// becomes 55.88 after one call and 141.9352 after two. Fields not listed here keep their
        /// values.
        /// </summary>
        public void ConvertUStoSI()
        {

            #region Columns Header

            diameter *= 2.54;
            width *= 2.54;
            height *= 2.54;
            tiesSpacingCirc *= 2.54;
            spiralPitch *= 2.54;
            tiesSpacingRect *= 2.54;
            clearCoverCirc *= 2.54;
            clearCoverRect *= 2.54;
            length *= 0.3048;

            // With the default values, fc 4.0 becomes about 27.579 and fy 60.0 about 413.685.
            fc *= 6.8947572931;
            // The default density of 150 becomes 23.562 with this factor.
            concreteDensity *= 0.15708;
            fy *= 6.8947572931;

            #endregion

            #region Gravity Loads

            #region Dead Loads

            // Forces take 4.448221615322161 and moments take 1.356, so a P_Dead of 100 becomes
            // about 444.82 and a botMx_Dead of 100 becomes 135.6.
            P_Dead *= 4.448221615322161;
            botMx_Dead *= 1.356;
            topMx_Dead *= 1.356;
            botMy_Dead *= 1.356;
            topMy_Dead *= 1.356;

            BotVx_Dead *= 4.448221615322161;
            TopVx_Dead *= 4.448221615322161;
            BotVy_Dead *= 4.448221615322161;
            TopVy_Dead *= 4.448221615322161;
            #endregion

            #region Live Loads
            P_Live *= 4.448221615322161;
            botMx_Live *= 1.356;
            topMx_Live *= 1.356;
            botMy_Live *= 1.356;
            topMy_Live *= 1.356;

            BotVx_Live *= 4.448221615322161;
            TopVx_Live *= 4.448221615322161;
            BotVy_Live *= 4.448221615322161;
            TopVy_Live *= 4.448221615322161;

            #endregion

            #region Roof Live Loads
            P_RoofLive *= 4.448221615322161;
            botMx_RoofLive *= 1.356;
            topMx_RoofLive *= 1.356;
            botMy_RoofLive *= 1.356;
            topMy_RoofLive *= 1.356;

            BotVx_RoofLive *= 4.448221615322161;
            TopVx_RoofLive *= 4.448221615322161;
            BotVy_RoofLive *= 4.448221615322161;
            TopVy_RoofLive *= 4.448221615322161;

            #endregion

            #region Snow Loads
            P_Snow *= 4.448221615322161;
            botMx_Snow *= 1.356;
            topMx_Snow *= 1.356;
            botMy_Snow *= 1.356;
            topMy_Snow *= 1.356;

            BotVx_Snow *= 4.448221615322161;
            TopVx_Snow *= 4.448221615322161;
            BotVy_Snow *= 4.448221615322161;
            TopVy_Snow *= 4.448221615322161;

            #endregion

            #endregion

            #region Lateral Loads

            #region Wind Loads
            // All 12 imported wind entries are scaled here, like the 12 seismic entries below.
            for (int i = 0; i < 12; i++)
            {
                // These loops scale forces by 4.448, so an imported axial value of 1000 becomes
                // 4448.
                p_WindImport[i] *= 4.448;
                botMx_WindImport[i] *= 1.356;
                topMx_WindImport[i] *= 1.356;
                botMy_WindImport[i] *= 1.356;
                topMy_WindImport[i] *= 1.356;

                botVx_WindImport[i] *= 4.448;
                topVx_WindImport[i] *= 4.448;
                botVy_WindImport[i] *= 4.448;
                topVy_WindImport[i] *= 4.448;
            }
            #endregion

            #region Seismic Loads
            for (int i = 0; i < 12; i++)
            {
                p_SeismicImport[i] *= 4.448;
                botMx_SeismicImport[i] *= 1.356;
                topMx_SeismicImport[i] *= 1.356;
                botMy_SeismicImport[i] *= 1.356;
                topMy_SeismicImport[i] *= 1.356;

                botVx_SeismicImport[i] *= 4.448;
                topVx_SeismicImport[i] *= 4.448;
                botVy_SeismicImport[i] *= 4.448;
                topVy_SeismicImport[i] *= 4.448;
            }
            #endregion

            #endregion

            #region Factored Force Uniaxial and Biaxial

            // Same factors as the service loads: the force factor for P_Factored and shears, and
            // 1.356 for the four moment fields on each axis.
            P_Factored *= 4.448221615322161;
            botMx_Gravity_Factored *= 1.356;
            topMx_Gravity_Factored *= 1.356;
            botMx_Lateral_Factored *= 1.356;
            topMx_Lateral_Factored *= 1.356;

            BotVx_Factored *= 4.448221615322161;
            TopVx_Factored *= 4.448221615322161;

            botMy_Gravity_Factored *= 1.356;
            topMy_Gravity_Factored *= 1.356;
            botMy_Lateral_Factored *= 1.356;
            topMy_Lateral_Factored *= 1.356;

            BotVy_Factored *= 4.448221615322161;
            TopVy_Factored *= 4.448221615322161;

            #endregion

            #region Unbraced Lengths Service Loads Moments and Forces

            //Forces
            sigmaP_Dead *= 4.448221615322161;
            sigmaP_Live *= 4.448221615322161;
            sigmaP_RoofLive *= 4.448221615322161;
            sigmaP_Snow *= 4.448221615322161;
            Vsy_Wind *= 4.448221615322161;
            Vsy_Seismic *= 4.448221615322161;
            
            // The sway deltas take 2.54 like the section sizes, so the default deltaY_Wind of 0.28
            // becomes 0.7112.
            deltaY_Wind *= 2.54;
            deltaY_Seismic *= 2.54;

            //Forces
            Vsx_Wind *= 4.448221615322161;
            Vsx_Seismic *= 4.448221615322161;

            deltaX_Wind *= 2.54;
            deltaX_Seismic *= 2.54;

            #region Biaxial Bending Uneven Columns

            // With the force factor, the default sigmaPcx and sigmaPcy of 107076 each become about
            // 476,298.
            sigmaPcx *= 4.448221615322161;
            sigmaPcy *= 4.448221615322161;

            // The default sigma_Pu of 21908 becomes about 97,452. delta_Y and delta_X go from 0.28
            // to 0.7112.
            sigma_Pu *= 4.448221615322161;
            Vus_Y *= 4.448221615322161;
            delta_Y *= 2.54;

            Vus_X *= 4.448221615322161;
            delta_X *= 2.54;

            #endregion

            #endregion

        }

        #endregion

        #region Unit Conversions

        /// <summary>
        /// Touches the same fields in the same order as ConvertUStoSI, with a different factor set.
        /// Lengths, cover and sway deltas still use 2.54 and 0.3048, while forces use 0.45359237
        /// and moments 0.1384. Running both methods on one instance compounds the length scaling,
        /// so width 22.0 becomes 141.9352.
        /// </summary>
        public void ConvertUStoME()
        {

            #region Columns Header

            diameter *= 2.54;
            width *= 2.54;
            height *= 2.54;
            tiesSpacingCirc *= 2.54;
            spiralPitch *= 2.54;
            tiesSpacingRect *= 2.54;
            clearCoverCirc *= 2.54;
            clearCoverRect *= 2.54;
            length *= 0.3048;

            // With the default values, fc 4.0 becomes about 281.228 and fy 60.0 about 4218.418.
            fc *= 70.3069579641;
            // The default density of 150 becomes 2404.5 with this factor.
            concreteDensity *= 16.03;
            fy *= 70.3069579641;

            #endregion

            #region Gravity Loads

            #region Dead Loads

            // A P_Dead of 100 becomes 45.359237 here, and a moment of 100 becomes 13.84.
            P_Dead *= 0.45359237;
            botMx_Dead *= 0.1384;
            topMx_Dead *= 0.1384;
            botMy_Dead *= 0.1384;
            topMy_Dead *= 0.1384;

            BotVx_Dead *= 0.45359237;
            TopVx_Dead *= 0.45359237;
            BotVy_Dead *= 0.45359237;
            TopVy_Dead *= 0.45359237;
            #endregion

            #region Live Loads
            P_Live *= 0.45359237;
            botMx_Live *= 0.1384;
            topMx_Live *= 0.1384;
            botMy_Live *= 0.1384;
            topMy_Live *= 0.1384;

            BotVx_Live *= 0.45359237;
            TopVx_Live *= 0.45359237;
            BotVy_Live *= 0.45359237;
            TopVy_Live *= 0.45359237;

            #endregion

            #region Roof Live Loads
            P_RoofLive *= 0.45359237;
            botMx_RoofLive *= 0.1384;
            topMx_RoofLive *= 0.1384;
            botMy_RoofLive *= 0.1384;
            topMy_RoofLive *= 0.1384;

            BotVx_RoofLive *= 0.45359237;
            TopVx_RoofLive *= 0.45359237;
            BotVy_RoofLive *= 0.45359237;
            TopVy_RoofLive *= 0.45359237;

            #endregion

            #region Snow Loads
            P_Snow *= 0.45359237;
            botMx_Snow *= 0.1384;
            topMx_Snow *= 0.1384;
            botMy_Snow *= 0.1384;
            topMy_Snow *= 0.1384;

            BotVx_Snow *= 0.45359237;
            TopVx_Snow *= 0.45359237;
            BotVy_Snow *= 0.45359237;
            TopVy_Snow *= 0.45359237;

            #endregion

            #endregion

            #region Lateral Loads

            #region Wind Loads
            for(int i=0; i<12; i++)
            {
                // Imported forces and shears use the same 0.45359237 as the single-value forces,
                // so an entry of 1000 becomes 453.59237. Moments use 0.1384.
                p_WindImport[i] *= 0.45359237;
                botMx_WindImport[i] *= 0.1384;
                topMx_WindImport[i] *= 0.1384;
                botMy_WindImport[i] *= 0.1384;
                topMy_WindImport[i] *= 0.1384;

                botVx_WindImport[i] *= 0.45359237;
                topVx_WindImport[i] *= 0.45359237;
                botVy_WindImport[i] *= 0.45359237;
                topVy_WindImport[i] *= 0.45359237;
            }
            #endregion

            #region Seismic Loads
            for (int i = 0; i < 12; i++)
            {
                p_SeismicImport[i] *= 0.45359237;
                botMx_SeismicImport[i] *= 0.1384;
                topMx_SeismicImport[i] *= 0.1384;
                botMy_SeismicImport[i] *= 0.1384;
                topMy_SeismicImport[i] *= 0.1384;

                botVx_SeismicImport[i] *= 0.45359237;
                topVx_SeismicImport[i] *= 0.45359237;
                botVy_SeismicImport[i] *= 0.45359237;
                topVy_SeismicImport[i] *= 0.45359237;
            }
            #endregion

            #endregion

            #region Factored Force Uniaxial and Biaxial

            // The factored values follow the service pattern: 0.45359237 for the axial force and
            // the shears, and 0.1384 for each moment.
            P_Factored *= 0.45359237;
            botMx_Gravity_Factored  *= 0.1384;
            topMx_Gravity_Factored  *= 0.1384;
            botMx_Lateral_Factored  *= 0.1384;
            topMx_Lateral_Factored  *= 0.1384;

            BotVx_Factored *= 0.45359237;
            TopVx_Factored *= 0.45359237;

            botMy_Gravity_Factored *= 0.1384;
            topMy_Gravity_Factored *= 0.1384;
            botMy_Lateral_Factored *= 0.1384;
            topMy_Lateral_Factored *= 0.1384;

            BotVy_Factored *= 0.45359237;
            TopVy_Factored *= 0.45359237;

            #endregion

            #region Unbraced Lengths Service Loads Moments and Forces

            //Forces
            sigmaP_Dead *= 0.45359237;
            sigmaP_Live *= 0.45359237;
            sigmaP_RoofLive *= 0.45359237;
            sigmaP_Snow *= 0.45359237;
            Vsy_Wind *= 0.45359237;
            Vsy_Seismic *= 0.45359237;

            // The deltas take 2.54 in this conversion too, so 0.28 again becomes 0.7112.
            deltaY_Wind *= 2.54;
            deltaY_Seismic *= 2.54;

            //Forces
            Vsx_Wind *= 0.45359237;
            Vsx_Seismic *= 0.45359237;

            deltaX_Wind *= 2.54;
            deltaX_Seismic *= 2.54;

            #region Biaxial Bending Uneven Columns

            // The default sigmaPcx and sigmaPcy of 107076 each become about 48,568.86.
            sigmaPcx *= 0.45359237;
            sigmaPcy *= 0.45359237;

            // The default sigma_Pu of 21908 becomes about 9,937.30. The delta fields follow the
            // 2.54 rule.
            sigma_Pu *= 0.45359237;
            Vus_Y *= 0.45359237;
            delta_Y *= 2.54;

            Vus_X *= 0.45359237;
            delta_X *= 2.54;

            #endregion

            #endregion

        }

        #endregion
    }

}
