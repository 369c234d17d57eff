using System;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Base of the typed profile attribute definitions (string, boolean, drop-down list ...).
    /// </summary>
    [Serializable]
    public abstract class VGProfileAttributeDefinition<T> : VGIProfileAttributeDefinition
    {
        /// <summary>Data type of the values (stored with the definition).</summary>
        protected VGCommonProfileDataType _datatypeEnum;

        /// <summary>True when the definition gives a default value (stored with the definition).</summary>
        protected bool _isDefaultValueSupported;

        public VGCommonProfileDataType DataTypeEnum
        {
            get { return _datatypeEnum; }
            set { _datatypeEnum = value; }
        }

        public bool IsDefaultValueSupported
        {
            get { return _isDefaultValueSupported; }
            set { _isDefaultValueSupported = value; }
        }

        /// <summary>Converts a stored value into the type of the attribute.</summary>
        public abstract T Parse(object value);

        /// <summary>Checks a typed value against the rules of the definition.</summary>
        public abstract bool CheckValue(T value, out Exception ex);

        /// <summary>Throws the error CheckValue gives when the value breaks a rule.</summary>
        public void CheckValue(T value)
        {
            Exception ex;
            if (!CheckValue(value, out ex))
                throw ex ?? new ArgumentException("The value does not match the attribute definition.", "value");
        }

        /// <summary>Default value of the attribute.</summary>
        public abstract T DefaultValue { get; set; }

        public abstract bool ValidateAttributeValue(object value, out Exception ex);

        public abstract string AttributeDefinitionDescription { get; }

        public object GetDefaultValue()
        {
            return DefaultValue;
        }

        /// <summary>
        /// Checks that the definition is consistent; the rules of each kind of definition are in
        /// ValidateAttributeDefinitionCore.
        /// </summary>
        public bool ValidateAttributeDefinition(out Exception ex)
        {
            return ValidateAttributeDefinitionCore(out ex);
        }

        /// <summary>A definition without its own rules is always consistent.</summary>
        protected virtual bool ValidateAttributeDefinitionCore(out Exception ex)
        {
            ex = null;
            return true;
        }
    }
}
