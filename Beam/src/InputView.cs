using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Beam
{
    /// <summary>
    /// What a property grid of the beam form shows for one input object of the model: its
    /// properties, with every array opened element by element ([1], [2], ... as the services
    /// index them: spans 1 to 5, slot 6 the left cantilever, slot 7 the right one; load rows and
    /// load cases 1 D, 2 L, 3 Lr, 4 S, 5 W, 6 E), and the inputs that take a few fixed values
    /// offered as a list of those values.
    /// </summary>
    internal sealed class InputView : CustomTypeDescriptor
    {
        private static readonly object[] YesNo = { "y", "n" };

        /// <summary>The values the services compare these inputs with (2 to 6 supports: up to five spans).</summary>
        private static readonly Dictionary<string, object[]> Choices = new Dictionary<string, object[]>
        {
            { "NumberOfSupports", new object[] { 2, 3, 4, 5, 6 } },
            { "BeamType", new object[] { "Rect", "T-beam", "L-beam", "Spandrel", "invT" } },
            { "LeftSupport", new object[] { "Pinned", "Fixed" } },
            { "RightSupport", new object[] { "Pinned", "Fixed" } },
            { "ConcreteCode", new object[] { "ACI 318-11", "ACI 318-14", "ACI 318-19", "CSA A23.3-19" } },
            { "CombinationsCode", new object[] { "ASCE 7-05", "ASCE 7-10/16", "User-defined" } },
            { "LeftCantExists", YesNo }, { "RightCantExists", YesNo }, { "PreCombined", YesNo },
            { "SelfWeightCalc", YesNo }, { "TorsionReduced", YesNo }, { "Interior_LDelta", YesNo },
            { "Interior_delta", YesNo }, { "Cantilever_LDelta", YesNo }, { "Cantilever_delta", YesNo },
        };

        internal readonly object Target;

        internal InputView(object target) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
        {
            Target = target;
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return new PropertyDescriptorCollection(TypeDescriptor.GetProperties(Target, attributes).Cast<PropertyDescriptor>()
                .Select(p => (PropertyDescriptor)new InputProperty(p)).ToArray());
        }

        public override object GetPropertyOwner(PropertyDescriptor pd)
        {
            return Target;
        }

        private static object Owner(object component)
        {
            return component is InputView view ? view.Target : component;
        }

        /// <summary>One property of the input object, read and written on the object itself.</summary>
        private sealed class InputProperty : PropertyDescriptor
        {
            private readonly PropertyDescriptor inner;

            internal InputProperty(PropertyDescriptor inner) : base(inner)
            {
                this.inner = inner;
            }

            public override TypeConverter Converter
            {
                get
                {
                    if (PropertyType.IsArray) return new ElementsConverter();
                    return Choices.TryGetValue(Name, out object[] values) ? new ListConverter(inner.Converter, values) : inner.Converter;
                }
            }

            /// <summary>Arrays are edited element by element, not in an editor of their own.</summary>
            public override object GetEditor(Type editorBaseType) => PropertyType.IsArray ? null : inner.GetEditor(editorBaseType);
            public override Type ComponentType => inner.ComponentType;
            public override bool IsReadOnly => PropertyType.IsArray || inner.IsReadOnly;
            public override Type PropertyType => inner.PropertyType;
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
            public override object GetValue(object component) => inner.GetValue(Owner(component));

            public override void SetValue(object component, object value)
            {
                inner.SetValue(Owner(component), value);
                OnValueChanged(component, EventArgs.Empty);
            }
        }

        /// <summary>The property's own conversions, with its fixed values offered as a list.</summary>
        private sealed class ListConverter : TypeConverter
        {
            private readonly TypeConverter inner;
            private readonly object[] values;

            internal ListConverter(TypeConverter inner, object[] values)
            {
                this.inner = inner;
                this.values = values;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => inner.CanConvertFrom(context, sourceType);
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => inner.CanConvertTo(context, destinationType);
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => inner.ConvertFrom(context, culture, value);
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) => inner.ConvertTo(context, culture, value, destinationType);
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(values);
        }
    }

    /// <summary>
    /// Part of an array: the elements whose leading indices are Prefix. A one-dimensional array
    /// opens into its values, a two-dimensional one into rows that open into values, and so on.
    /// </summary>
    [TypeConverter(typeof(ElementsConverter))]
    internal sealed class ArrayPart
    {
        internal readonly Array Array;
        internal readonly int[] Prefix;

        internal ArrayPart(Array array, int[] prefix)
        {
            Array = array;
            Prefix = prefix;
        }

        internal static ArrayPart Of(object value)
        {
            return value as ArrayPart ?? new ArrayPart((Array)value, new int[0]);
        }
    }

    /// <summary>Opens an array or an array part into its next index.</summary>
    internal sealed class ElementsConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context) => true;

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            ArrayPart part = ArrayPart.Of(value);
            PropertyDescriptor[] elements = new PropertyDescriptor[part.Array.GetLength(part.Prefix.Length)];
            for (int i = 0; i < elements.Length; i++)
                elements[i] = new Element(part, i);
            return new PropertyDescriptorCollection(elements);
        }

        /// <summary>The values of a last index, e.g. "0; 20; 0", else the sizes left, e.g. "7 x 8".</summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string) || value == null) return base.ConvertTo(context, culture, value, destinationType);
            ArrayPart part = ArrayPart.Of(value);
            int rank = part.Prefix.Length;
            if (rank == part.Array.Rank - 1)
            {
                return string.Join("; ", Enumerable.Range(0, part.Array.GetLength(rank))
                    .Select(i => Convert.ToString(part.Array.GetValue(part.Prefix.Concat(new[] { i }).ToArray()), culture)));
            }
            return string.Join(" x ", Enumerable.Range(rank, part.Array.Rank - rank).Select(d => part.Array.GetLength(d)));
        }

        /// <summary>Element i of an array part: a value when it is the last index, else the next part.</summary>
        private sealed class Element : PropertyDescriptor
        {
            private readonly bool last;
            private readonly Type elementType;
            private readonly int index;

            internal Element(ArrayPart part, int index) : base("[" + index + "]", null)
            {
                this.index = index;
                last = part.Prefix.Length == part.Array.Rank - 1;
                elementType = part.Array.GetType().GetElementType();
            }

            private int[] Indices(ArrayPart part)
            {
                return part.Prefix.Concat(new[] { index }).ToArray();
            }

            public override Type ComponentType => typeof(object);
            public override bool IsReadOnly => !last;
            public override Type PropertyType => last ? elementType : typeof(ArrayPart);
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;

            public override object GetValue(object component)
            {
                ArrayPart part = ArrayPart.Of(component);
                return last ? part.Array.GetValue(Indices(part)) : new ArrayPart(part.Array, Indices(part));
            }

            public override void SetValue(object component, object value)
            {
                ArrayPart part = ArrayPart.Of(component);
                part.Array.SetValue(Convert.ChangeType(value, elementType, CultureInfo.CurrentCulture), Indices(part));
                OnValueChanged(component, EventArgs.Empty);
            }
        }
    }
}
