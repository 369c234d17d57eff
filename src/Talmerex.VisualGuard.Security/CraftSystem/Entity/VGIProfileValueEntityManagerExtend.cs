/*
 * Converts a raw profile value into the CLR form of its declared profile data type. Null, DBNull
 * and any value whose string form is empty all become null before the type is checked. Numbers are
 * parsed with the invariant culture. Image and binary data pass through unchanged. An unlisted
 * data type reaches the final generic exception.
 */
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserProfile;
using System.Globalization;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    internal static class VGIProfileValueEntityManagerExtend
    {
        public static object Cast(VGIProfileValueEntityManager profileManager, object obj, VGProfileDataType dataType)
        {
            // Convert.ToString turns the value into text first, so an empty string and a value
            // that prints as empty both return null. For example, "" returns null whatever the
            // data type is.
            if (obj == null || (obj is DBNull) == true || String.IsNullOrEmpty(Convert.ToString(obj)) == true)
            {
                return null;
            }

            // Only InvalidCastException is wrapped. FormatException and OverflowException from
            // int.Parse, double.Parse or bool.Parse are not caught here and reach the caller
            // unchanged.
            try
            {
                switch (dataType)
                {
                    case VGProfileDataType.String:
                        return Convert.ToString(obj);
                    case VGProfileDataType.Integer:
                        // With the invariant culture, "42" gives 42, and "1,000" fails because the
                        // group separator is not allowed by default integer parsing.
                        return int.Parse(obj.ToString(), CultureInfo.InvariantCulture);
                    case VGProfileDataType.Double:
                        // With the invariant culture, "3.5" gives 3.5 whatever the thread culture
                        // is.
                        return double.Parse(obj.ToString(), CultureInfo.InvariantCulture);
                    case VGProfileDataType.DateTime:
                        return VGCommonHelper.Get_InvariantStringValueForDatetime(obj.ToString());
                    case VGProfileDataType.Boolean:
                        // bool.Parse accepts "true" or "false" in any letter case, with
                        // surrounding white space. "1" and "yes" throw FormatException.
                        return bool.Parse(obj.ToString());
                    case VGProfileDataType.DropDownList:
                        return Convert.ToString(obj);
                    case VGProfileDataType.Image:
                    case VGProfileDataType.BinaryData:
                        return obj;
                }
            }
            catch (InvalidCastException cex)
            {
                throw new InvalidCastException("Could not cast profile value", cex);
            }

            // This line is reached only when dataType matches none of the cases above.
            throw new Exception("Internal Error. Could not find data type.");
        }
    }

}
