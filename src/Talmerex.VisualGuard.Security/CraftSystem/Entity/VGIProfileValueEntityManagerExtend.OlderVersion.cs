/*
 * Converts a raw profile value to the .NET type that its profile data type calls for. Null,
 * DBNull, and values whose string form is empty all yield null before any conversion. Numbers are
 * parsed with the invariant culture, DateTime goes through VGCommonHelper, text and drop-down
 * values become strings, and image and binary data are returned as they are.
 */
using System;
using System.Globalization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.entity
{
    internal static class VGIProfileValueEntityManagerExtend
    {
        public static object Cast(VGIProfileValueEntityManager profileManager, object obj, VGProfileDataType dataType)
        {
            if (obj == null || obj is DBNull)
            {
                return null;
            }
            if (string.IsNullOrEmpty(Convert.ToString(obj)))
            {
                return null;
            }
            try
            {
                switch (dataType)
                {
                    case VGProfileDataType.String:
                        return Convert.ToString(obj);

                    case VGProfileDataType.Integer:
                        return int.Parse(obj.ToString(),
                                          CultureInfo.InvariantCulture);

                    // With the invariant culture, "1.5" reads as 1.5 on any machine.
                    case VGProfileDataType.Double:
                        return double.Parse(obj.ToString(),
                                         CultureInfo.InvariantCulture);

                    case VGProfileDataType.DateTime:
                        return VGCommonHelper.Get_InvariantStringValueForDatetime(obj.ToString());

                    case VGProfileDataType.Boolean:
                        return bool.Parse(obj.ToString());

                    case VGProfileDataType.DropDownList:
                        return Convert.ToString(obj);

                    case VGProfileDataType.Image:
                    case VGProfileDataType.BinaryData:
                        return obj;
                }
            }
            catch (InvalidCastException ex)
            {
                throw new InvalidCastException("Could not cast profile value", ex);
            }

            // Reached only for a data type that has no case above.
            throw new Exception("Internal Error. Could not find data type.");
        }
    }
}
