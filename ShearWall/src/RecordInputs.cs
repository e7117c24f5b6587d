/*
 * Presents a CalculationResult record to a PropertyGrid as a chosen, categorised set of properties
 * instead of all of its own. GetProperties walks the layout table in order and wraps each named
 * record property in an InputDescriptor under its group's category, then adds the code and unit
 * properties read-only. The grid hands each descriptor this wrapper, and the descriptor reads and
 * writes the wrapped Record, raising ValueChanged after each write. Yes/no and bar-size properties
 * get a ChoiceConverter, so the grid offers a closed drop-down list for them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ShearWall
{
    /// <summary>
    /// What the main window's property grid shows: the input properties of the wall record, by
    /// their record names, grouped in categories. The licence, report and session fields of the
    /// record and the column leftovers the wall code never reads are left out; the codes and the
    /// units are shown read-only (the Criteria dialog sets the codes).
    /// </summary>
    internal class RecordInputs : CustomTypeDescriptor
    {
        /// <summary>
        /// Each row is one category: element 0 is the category title and the rest are
        /// CalculationResult property names, looked up by exact name. The leading digit sets the
        /// category order, because a categorised grid sorts category titles alphabetically.
        /// </summary>
        static readonly string[][] layout =
        {
            new[] { "1 Wall", "WallLength", "WallThickness", "WallHeight", "UnsupportedHeight", "NumberOfStories" },
            new[] { "2 Boundary elements", "OneEndOnly", "BoundaryLength", "BoundaryWidth", "LongBarCountTB", "LongBarCountLR", "LongBarSize",
                "TransvBarSize", "TiesSpacing", "ClearCoverBoundary", "SupportEveryTB_Bar", "SupportEveryLR_Bar" },
            new[] { "3 Web reinforcement", "Curtains", "VertBarSize", "VertBarSpacing", "HorBarSize", "HorBarSpacing", "EndBarCount", "ClearCoverWeb" },
            new[] { "4 Materials", "Fc", "Fy", "ConcStrainMax", "ConcDistribution", "SteelDistribution" },
            new[] { "5 Service loads", "P_Dead", "BotMx_Dead", "BotVy_Dead", "P_Live", "BotMx_Live", "BotVy_Live",
                "P_RoofLive", "BotMx_RoofLive", "BotVy_RoofLive", "P_Snow", "BotMx_Snow", "BotVy_Snow" },
            new[] { "6 Wind and seismic load steps", "P_WindImport", "BotMx_WindImport", "BotVy_WindImport",
                "P_SeismicImport", "BotMx_SeismicImport", "BotVy_SeismicImport" },
            new[] { "7 Pre-combined factored loads", "PreCombined", "P_Factored", "BotMx_Gravity_Factored", "BotMx_Lateral_Factored", "BotVy_Factored" },
            new[] { "8 Seismic", "SeismicProvisions", "Sds", "Redundancy_Rho" },
            new[] { "9 Graph", "ShowNominal", "ShowRegions", "ShowLoads" },
        };
        /// <summary>
        /// Added after the layout rows, all under one category, and never writable from the grid.
        /// </summary>
        static readonly string[] readOnly = { "ConcreteCode", "CombinationsCode", "Units" };
        /// <summary>
        /// Text properties edited by picking "y" or "n".
        /// </summary>
        static readonly string[] yesNo = { "OneEndOnly", "SupportEveryTB_Bar", "SupportEveryLR_Bar", "PreCombined", "SeismicProvisions", "ShowNominal", "ShowRegions", "ShowLoads" };
        /// <summary>
        /// Text properties edited by picking from the fixed list of bar designations built in
        /// Converter.
        /// </summary>
        static readonly string[] barSizes = { "LongBarSize", "TransvBarSize", "VertBarSize", "HorBarSize" };

        /// <summary>
        /// The record that every descriptor reads and writes; grid edits land directly in it.
        /// </summary>
        internal readonly CalculationResult Record;

        internal RecordInputs(CalculationResult record)
        {
            Record = record;
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>
        /// The attribute filter is not applied, so the same list comes back whatever is passed.
        /// Example: the "1 Wall" row adds five writable descriptors, WallLength to NumberOfStories,
        /// under "1 Wall".
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection all = TypeDescriptor.GetProperties(typeof(CalculationResult));
            var list = new List<PropertyDescriptor>();
            foreach (string[] group in layout)
                for (int i = 1; i < group.Length; i++)
                    list.Add(new InputDescriptor(all[group[i]], group[0], false));
            foreach (string name in readOnly)
                list.Add(new InputDescriptor(all[name], "Codes (see Design menu)", true));
            return new PropertyDescriptorCollection(list.ToArray());
        }

        /// <summary>
        /// Returning the wrapper makes the grid pass it as the component to GetValue and SetValue,
        /// where Target swaps in the record.
        /// </summary>
        public override object GetPropertyOwner(PropertyDescriptor pd) => this;

        /// <summary>A record property shown under a category, read from and written to the record.</summary>
        class InputDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor inner;
            readonly string category;
            readonly bool isReadOnly;

            /// <summary>
            /// base(inner) takes over the inner descriptor's name and attributes, so the grid label
            /// is the record property name.
            /// </summary>
            internal InputDescriptor(PropertyDescriptor inner, string category, bool isReadOnly) : base(inner)
            {
                this.inner = inner;
                this.category = category;
                this.isReadOnly = isReadOnly;
            }

            /// <summary>
            /// Lets the descriptor work with the wrapper as well as with a bare record.
            /// </summary>
            static object Target(object component) => component is RecordInputs r ? r.Record : component;

            public override string Category => category;
            public override Type ComponentType => typeof(RecordInputs);
            public override bool IsReadOnly => isReadOnly;
            public override Type PropertyType => inner.PropertyType;
            /// <summary>
            /// A new converter is built on each read; its list is exclusive, so the grid shows a
            /// pick-only drop-down for these properties.
            /// </summary>
            public override TypeConverter Converter =>
                Array.IndexOf(yesNo, Name) >= 0 ? new ChoiceConverter("y", "n") :
                Array.IndexOf(barSizes, Name) >= 0 ? new ChoiceConverter("#3", "#4", "#5", "#6", "#7", "#8", "#9", "#10", "#11",
                    "M10", "M15", "M20", "M25", "M30", "M35", "D8", "D10", "D12", "D14", "D16", "D20", "D25", "D32", "D40") :
                inner.Converter;
            /// <summary>
            /// No reset command, and no bold marking of changed values in the grid.
            /// </summary>
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
            public override object GetValue(object component) => inner.GetValue(Target(component));
            /// <summary>
            /// ValueChanged is raised after the write so that grid listeners see the new value.
            /// </summary>
            public override void SetValue(object component, object value)
            {
                inner.SetValue(Target(component), value);
                OnValueChanged(component, EventArgs.Empty);
            }
        }

        /// <summary>Offers a fixed list of texts ("y"/"n", bar sizes) as a drop-down.</summary>
        class ChoiceConverter : StringConverter
        {
            readonly string[] values;
            /// <summary>
            /// The order of the values given here is the order of the drop-down.
            /// </summary>
            internal ChoiceConverter(params string[] values) { this.values = values; }
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(values);
        }
    }
}
