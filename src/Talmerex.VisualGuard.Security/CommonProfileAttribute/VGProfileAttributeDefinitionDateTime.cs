/*
 * Describes a date attribute as an inclusive range plus an optional default, and checks candidate
 * values against it. ValidateAttributeValue converts a raw object with Parse and hands the result
 * to CheckValue; any conversion failure becomes a false result with a type message. The
 * DefaultValue setter uses the throwing CheckValue of the base class, so a default must lie in the
 * range when it is set. GetObjectData and the private constructor move the same five named entries
 * out and back through a VGSerializationVersionning, so their keys must stay in step.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Definition of a date profile attribute: values lie between MinDate and MaxDate.
    /// </summary>
    [Serializable]
    public sealed class VGProfileAttributeDefinitionDateTime : VGProfileAttributeDefinition<DateTime>, ISerializable
    {
        /// <summary>
        /// The range starts as the whole DateTime span, so every date passes until MinDate or
        /// MaxDate is narrowed.
        /// </summary>
        private DateTime _min = DateTime.MinValue;
        private DateTime _max = DateTime.MaxValue;
        private DateTime _defaultValue;

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// The data type is set here because otherwise the base field would read String, the enum's
        /// zero value.
        /// </summary>
        internal VGProfileAttributeDefinitionDateTime()
        {
            DataTypeEnum = VGCommonProfileDataType.DateTime;
        }

        public DateTime MinDate
        {
            get { return _min; }
            set { _min = value; }
        }

        public DateTime MaxDate
        {
            get { return _max; }
            set { _max = value; }
        }

        public override DateTime Parse(object value)
        {
            // The invariant culture fixes how a string is read, whatever the thread's culture. A
            // value with no DateTime conversion, such as the int 5, makes ChangeType throw
            // InvalidCastException.
            return (DateTime)Convert.ChangeType(value, typeof(DateTime), CultureInfo.InvariantCulture);
        }

        public override bool CheckValue(DateTime value, out Exception ex)
        {
            ex = null;
            // Both bounds are inclusive, so a value equal to MinDate or MaxDate passes.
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
            // A null value counts as valid, so the attribute may be left empty whatever the range.
            if (value == null)
                return true;
            try
            {
                return CheckValue(Parse(value), out ex);
            }
            catch (Exception)
            {
                // Only conversion errors reach here, because CheckValue reports range errors
                // through ex without throwing. The caught exception is dropped and replaced by one
                // naming the expected type.
                ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : " + typeof(DateTime).FullName);
                return false;
            }
        }

        public override DateTime DefaultValue
        {
            // While defaults are off, the stored field is hidden and default(DateTime) is
            // returned, even if a default was set earlier.
            get { return IsDefaultValueSupported ? _defaultValue : default(DateTime); }
            set
            {
                // IsDefaultValueSupported must be set to true before DefaultValue is assigned, or
                // this throws.
                if (!IsDefaultValueSupported)
                    throw new VGInvalidOperationException("'Is DefaultValue Supported' must be True, to set the default Value.");
                // Throws the range error before the assignment, so an out-of-range default leaves
                // the stored one unchanged.
                CheckValue(value);
                _defaultValue = value;
            }
        }

        public override string AttributeDefinitionDescription
        {
            get { return string.Format(CultureInfo.InvariantCulture, "Supports date values between {0} and {1}", _min, _max); }
        }

        protected override bool ValidateAttributeDefinitionCore(out Exception ex)
        {
            ex = null;
            // Equal bounds are accepted and allow exactly one date.
            if (_min > _max)
            {
                ex = new VGInvalidOperationException("MinDate can not be greater than MaxDate");
                return false;
            }
            return true;
        }

        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key names must match the ones read in the private constructor; renaming either
            // side loses that value when the object is deserialized.
            _serializationValues.SetValue<DateTime>("min", _min);
            _serializationValues.SetValue<DateTime>("max", _max);
            _serializationValues.SetValue<DateTime>("defaultValue", _defaultValue);
            _serializationValues.SetValue<bool>("isDefaultValueSupported", _isDefaultValueSupported);
            _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGProfileAttributeDefinitionDateTime(SerializationInfo info, StreamingContext context)
        {
            // Runs when a serializer rebuilds the object; it also restores the two base-class
            // fields directly.
            _serializationValues = new VGSerializationVersionning(info);
            _min = _serializationValues.GetValue<DateTime>("min");
            _max = _serializationValues.GetValue<DateTime>("max");
            _defaultValue = _serializationValues.GetValue<DateTime>("defaultValue");
            _isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
            _datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum");
        }
    }
}
