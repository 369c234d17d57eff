using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.Action
{
    /// <summary>
    /// A property of a field and the value the set-properties action gives it: either a constant
    /// or a parameterized value (permission argument or expression, VGIParameterizedValue). A
    /// constant is kept as invariant text while stored (Serialize) and converted back to its type
    /// when loaded (Deserialize), so that stored values do not depend on the culture.
    /// </summary>
    [Serializable]
    public sealed class VGPropertyValue : ICloneable
    {
        public VGPropertyValue()
        {
        }

        public VGPropertyValue(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        /// <summary>Name of the property of the field.</summary>
        public string PropertyName { get; set; }

        /// <summary>Constant value, or VGIParameterizedValue evaluated at run time.</summary>
        public object Value { get; set; }

        /// <summary>Invariant text of a constant value while stored.</summary>
        public string SerializedValue { get; set; }

        /// <summary>Assembly-qualified type name of the constant value while stored.</summary>
        public string SerializedTypeName { get; set; }

        public bool IsParameterized
        {
            get { return Value is VGIParameterizedValue; }
        }

        /// <summary>Writes a constant value as invariant text (parameterized values stay as they are).</summary>
        public void Serialize()
        {
            if (Value == null || Value is VGIParameterizedValue || Value is string)
                return;
            TypeConverter converter = TypeDescriptor.GetConverter(Value.GetType());
            if (converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string)))
            {
                SerializedValue = converter.ConvertToInvariantString(Value);
                SerializedTypeName = Value.GetType().AssemblyQualifiedName;
                Value = null;
            }
        }

        /// <summary>Reads back a constant value written by Serialize.</summary>
        public void Deserialize()
        {
            if (SerializedValue == null || SerializedTypeName == null)
                return;
            Type type = Type.GetType(SerializedTypeName, false);
            if (type == null)
                return;
            Value = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(SerializedValue);
            SerializedValue = null;
            SerializedTypeName = null;
        }

        public object Clone()
        {
            VGPropertyValue copy = (VGPropertyValue)MemberwiseClone();
            ICloneable cloneable = Value as ICloneable;
            if (Value is VGIParameterizedValue && cloneable != null)
                copy.Value = cloneable.Clone();
            return copy;
        }

        public override string ToString()
        {
            object value = Value is VGIParameterizedValue ? ((VGIParameterizedValue)Value).Expression : (Value ?? SerializedValue);
            return string.Format(CultureInfo.InvariantCulture, "{0} = {1}", PropertyName, value);
        }
    }

    /// <summary>The properties set on one field (member) of the secured object; an empty FieldName is the object itself.</summary>
    [Serializable]
    public sealed class VGPropertyValueCollection : ICloneable
    {
        private List<VGPropertyValue> _values = new List<VGPropertyValue>();

        public VGPropertyValueCollection()
        {
        }

        public VGPropertyValueCollection(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }

        public List<VGPropertyValue> Values
        {
            get { return _values; }
        }

        public void Add(VGPropertyValue value)
        {
            _values.Add(value);
        }

        public object Clone()
        {
            VGPropertyValueCollection copy = new VGPropertyValueCollection(FieldName);
            foreach (VGPropertyValue value in _values)
                copy._values.Add((VGPropertyValue)value.Clone());
            return copy;
        }
    }
}
