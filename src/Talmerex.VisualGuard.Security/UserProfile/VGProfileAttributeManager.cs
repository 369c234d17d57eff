/*
 * Reports whether a profile data type accepts a validation expression: true only for Double,
 * Integer and String.
 */
using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    internal class VGProfileAttributeManager
    {
        internal static bool IsValidationExpressionSupported(VGProfileDataType dataType)
        {
            return (dataType == VGProfileDataType.Double || dataType == VGProfileDataType.Integer || dataType == VGProfileDataType.String);
        }
    }
}
