/*
 * Describes a decimal attribute as an inclusive range plus an optional default, and checks
 * candidate values against it. ValidateAttributeValue turns a raw object into a double with Parse
 * and passes it to CheckValue, reporting conversion failures as a false result. DefaultValue can
 * only be set once IsDefaultValueSupported is true, and only to a value inside the current range.
 * Serialization writes and reads five named entries, whose keys must agree between GetObjectData
 * and the private constructor.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Definition of a decimal profile attribute: values lie between MinValue and MaxValue.
    /// </summary>
    [Serializable]
    public sealed class VGProfileAttributeDefinitionDouble : VGProfileAttributeDefinition<double>, ISerializable
    {
        /// <summary>
        /// double.MinValue is the most negative finite double, so the default range admits every
        /// finite value.
        /// </summary>
        private double _min = double.MinValue;
        private double _max = double.MaxValue;
        private double _defaultValue;

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGProfileAttributeDefinitionDouble()
        {
            // The base field would otherwise keep String, the enum's zero value.
            DataTypeEnum = VGCommonProfileDataType.Double;
        }

        public double MinValue
        {
            get { return _min; }
            set { _min = value; }
        }

        public double MaxValue
        {
            get { return _max; }
            set { _max = value; }
        }

        public override double Parse(object value)
        {
            // With the invariant culture, "1.5" reads as 1.5 whatever the thread culture. Text
            // such as "abc" throws FormatException, which ValidateAttributeValue catches.
            return (double)Convert.ChangeType(value, typeof(double), CultureInfo.InvariantCulture);
        }

        public override bool CheckValue(double value, out Exception ex)
        {
            ex = null;
            // Bounds are inclusive: with MinValue 0 and MaxValue 10, the value 10 passes and 10.01
            // fails.
            if (value < _min || value > _max)
            {
                ex = new VGInvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The value must lie between {0} and {1}.", _min, _max));
                return false;
            }
            return true;
        }

        public override bool ValidateAttributeValue(object value, out Exception ex)
        {
            ex = null;
            // A null value is accepted, leaving the attribute without a value.
            if (value == null)
                return true;
            try
            {
                return CheckValue(Parse(value), out ex);
            }
            catch (Exception)
            {
                // Range failures never reach this handler, since CheckValue returns them through
                // ex. Only Parse errors do, and their exception is replaced by a type message.
                ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : " + typeof(double).FullName);
                return false;
            }
        }

        public override double DefaultValue
        {
            // When defaults are off, 0.0 is returned and any earlier stored default is hidden.
            get { return IsDefaultValueSupported ? _defaultValue : default(double); }
            set
            {
                if (!IsDefaultValueSupported)
                    throw new VGInvalidOperationException("'Is DefaultValue Supported' must be True, to set the default Value.");
                // The base CheckValue throws for an out-of-range value, so _defaultValue is only
                // written after the range check passes.
                CheckValue(value);
                _defaultValue = value;
            }
        }

        public override string AttributeDefinitionDescription
        {
            get { return string.Format(CultureInfo.InvariantCulture, "Supports decimal values between {0} and {1}", _min, _max); }
        }

        protected override bool ValidateAttributeDefinitionCore(out Exception ex)
        {
            ex = null;
            // The definition is consistent when MinValue is at most MaxValue; equal bounds allow a
            // single value.
            if (_min > _max)
            {
                ex = new VGInvalidOperationException("MinValue can not be greater than MaxValue");
                return false;
            }
            return true;
        }

        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys "min", "max", "defaultValue", "isDefaultValueSupported" and "datatypeEnum"
            // are shared with the constructor below and must not drift apart.
            _serializationValues.SetValue<double>("min", _min);
            _serializationValues.SetValue<double>("max", _max);
            _serializationValues.SetValue<double>("defaultValue", _defaultValue);
            _serializationValues.SetValue<bool>("isDefaultValueSupported", _isDefaultValueSupported);
            _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGProfileAttributeDefinitionDouble(SerializationInfo info, StreamingContext context)
        {
            // Rebuilds the object from the entries written by GetObjectData, including the
            // base-class flag and data type.
            _serializationValues = new VGSerializationVersionning(info);
            _min = _serializationValues.GetValue<double>("min");
            _max = _serializationValues.GetValue<double>("max");
            _defaultValue = _serializationValues.GetValue<double>("defaultValue");
            _isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
            _datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum");
        }
    }
}
