/*
 * Describes a whole-number attribute as an inclusive range plus an optional default, and checks
 * candidate values against it. Raw values go through Parse, which converts them to int, and then
 * through CheckValue, which tests the bounds. ValidateAttributeValue turns conversion errors into
 * a false result rather than an exception. A default requires IsDefaultValueSupported to be true
 * first and must be in range when assigned. Five named entries are written and read back through
 * VGSerializationVersionning.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Definition of a whole-number profile attribute: values lie between MinValue and MaxValue.
    /// </summary>
    [Serializable]
    public sealed class VGProfileAttributeDefinitionInteger : VGProfileAttributeDefinition<int>, ISerializable
    {
        /// <summary>
        /// The default range is the full int span, so every int passes until the bounds are
        /// narrowed.
        /// </summary>
        private int _min = int.MinValue;
        private int _max = int.MaxValue;
        private int _defaultValue;

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGProfileAttributeDefinitionInteger()
        {
            // Without this, the base field would stay at String, the enum's zero value.
            DataTypeEnum = VGCommonProfileDataType.Integer;
        }

        public int MinValue
        {
            get { return _min; }
            set { _min = value; }
        }

        public int MaxValue
        {
            get { return _max; }
            set { _max = value; }
        }

        public override int Parse(object value)
        {
            // ChangeType rounds fractions to the nearest integer, with ties going to even: 3.7
            // gives 4 and 2.5 gives 2. A long such as 5000000000 throws OverflowException, which
            // ValidateAttributeValue turns into a false result.
            return (int)Convert.ChangeType(value, typeof(int), CultureInfo.InvariantCulture);
        }

        public override bool CheckValue(int value, out Exception ex)
        {
            ex = null;
            // With MinValue 1 and MaxValue 100, the values 1 and 100 pass while 0 and 101 fail.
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
            // Null is accepted as "no value", regardless of the range.
            if (value == null)
                return true;
            try
            {
                return CheckValue(Parse(value), out ex);
            }
            catch (Exception)
            {
                // Reached only by conversion failures; the original exception is discarded in
                // favour of this type message.
                ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : " + typeof(int).FullName);
                return false;
            }
        }

        public override int DefaultValue
        {
            // Returns 0 while defaults are off, even if a default was stored before they were
            // switched off.
            get { return IsDefaultValueSupported ? _defaultValue : default(int); }
            set
            {
                // The flag has to be switched on before a default can be assigned.
                if (!IsDefaultValueSupported)
                    throw new VGInvalidOperationException("'Is DefaultValue Supported' must be True, to set the default Value.");
                CheckValue(value);
                _defaultValue = value;
            }
        }

        public override string AttributeDefinitionDescription
        {
            get { return string.Format(CultureInfo.InvariantCulture, "Supports whole-number values between {0} and {1}", _min, _max); }
        }

        protected override bool ValidateAttributeDefinitionCore(out Exception ex)
        {
            ex = null;
            // Checks only the order of the bounds; a default set earlier is not compared with them
            // here.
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
            // These keys must match those read in the private constructor, or a value comes back
            // missing after deserialization.
            _serializationValues.SetValue<int>("min", _min);
            _serializationValues.SetValue<int>("max", _max);
            _serializationValues.SetValue<int>("defaultValue", _defaultValue);
            _serializationValues.SetValue<bool>("isDefaultValueSupported", _isDefaultValueSupported);
            _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGProfileAttributeDefinitionInteger(SerializationInfo info, StreamingContext context)
        {
            // Restores the range, the default and the two base-class fields from the serialized
            // entries.
            _serializationValues = new VGSerializationVersionning(info);
            _min = _serializationValues.GetValue<int>("min");
            _max = _serializationValues.GetValue<int>("max");
            _defaultValue = _serializationValues.GetValue<int>("defaultValue");
            _isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
            _datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum");
        }
    }
}
