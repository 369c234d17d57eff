using System;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Definition (rules) of the values a profile attribute accepts.
    /// </summary>
    public interface VGIProfileAttributeDefinition
    {
        /// <summary>Checks that a value has the type and passes the rules of the definition.</summary>
        bool ValidateAttributeValue(object value, out Exception ex);

        /// <summary>Checks that the definition itself is consistent.</summary>
        bool ValidateAttributeDefinition(out Exception ex);

        /// <summary>Short description of the rules.</summary>
        string AttributeDefinitionDescription { get; }

        /// <summary>Default value of the attribute.</summary>
        object GetDefaultValue();

        /// <summary>True when the definition gives a default value.</summary>
        bool IsDefaultValueSupported { get; }

        /// <summary>Data type of the values.</summary>
        VGCommonProfileDataType DataTypeEnum { get; }
    }
}
