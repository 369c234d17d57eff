using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.MelviBex.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Helpers the console's areas call (grid labels, enum lists, profile-attribute values), as the
    /// System.Web App_Helpers.CommonShared has them.
    /// </summary>
    public static partial class CommonShared
    {
        public static string GetDescription(this Enum enumValue)
        {
            object[] customAttributes = (DescriptionAttribute[])enumValue.GetType().GetField(enumValue.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            if ((null != customAttributes) && (0 < customAttributes.Length))
            {
                return ((DescriptionAttribute)customAttributes[0]).Description;
            }

            return enumValue.ToString();
        }

        /// <summary>
        /// status is false when the value cannot be parsed. The returned value then holds the
        /// default of the target type, for example 0 or false, not null.
        /// </summary>
        internal static object GetUserValue(VGProfileAttribute attribute, object value, out bool status)
        {
            Object returnedValue = null;
            status = true;

            try
            {
                switch (attribute.DataType)
                {
                    case VGProfileDataType.String:
                    case VGProfileDataType.DropDownList:
                        returnedValue = Convert.ToString(value);
                        // Convert.ToString of null gives an empty string, so null input comes back
                        // as "".
                        if (returnedValue != null)
                        {
                            returnedValue = returnedValue.ToString().Trim();
                        }
                        break;

                    case VGProfileDataType.Integer:
                        if (!ParseObject<int>(value, out returnedValue))
                            status = false;
                        break;

                    case VGProfileDataType.Double:
                        if (!ParseObject<double>(value, out returnedValue))
                            status = false;
                        break;

                    case VGProfileDataType.DateTime:
                        if (!ParseObject<DateTime>(value, out returnedValue))
                            status = false;
                        break;

                    case VGProfileDataType.Boolean:
                        if (!ParseObject<Boolean>(value, out returnedValue))
                            status = false;
                        break;

                    default:
                        status = false;
                        throw new VGInvalidOperationException("Could not find data type.");
                }
                return returnedValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetUserValue, a value that cannot be parsed throws. A null value throws on the
        /// string and enum path as well.
        /// </summary>
        internal static object GetValue(VGCommonProfileAttribute attribute, object value)
        {
            Object returnedValue = null;
            try
            {
                switch (attribute.DataTypeEnum)
                {
                    case VGCommonProfileDataType.String:
                    case VGCommonProfileDataType.DropDownList:
                        return value.ToString();
                    case VGCommonProfileDataType.Integer:
                        if (ParseObject<int>(value, out returnedValue))
                            return returnedValue;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.Double:
                        if (ParseObject<Double>(value, out returnedValue))
                            return returnedValue;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.DateTime:
                        if (ParseObject<DateTime>(value, out returnedValue))
                            return returnedValue;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.Boolean:
                        if (ParseObject<Boolean>(value, out returnedValue))
                            return returnedValue;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    default:
                        throw new VGInvalidOperationException("Could not find data type.");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Compares type names to pick a parser. A T outside int, double, bool and DateTime always
        /// returns false.
        /// </summary>
        internal static bool ParseObject<T>(object valueToParse, out object parsedObject)
        {
            try
            {
                if (valueToParse != null)
                {
                    int intParsedValue;
                    // Int32.TryParse and Double.TryParse use the current culture, so "1,5" may
                    // parse differently on different servers.
                    if (typeof(T).Name == typeof(int).Name && Int32.TryParse(valueToParse.ToString(), out intParsedValue))
                    {
                        parsedObject = intParsedValue;
                        return true;
                    }

                    double doubleParsedValue;
                    if (typeof(T).Name == typeof(double).Name && Double.TryParse(valueToParse.ToString(), out doubleParsedValue))
                    {
                        parsedObject = doubleParsedValue;
                        return true;
                    }

                    bool boolParsedValue;
                    if (typeof(T).Name == typeof(bool).Name && Boolean.TryParse(valueToParse.ToString(), out boolParsedValue))
                    {
                        parsedObject = boolParsedValue;
                        return true;
                    }

                    DateTime dateTimeParsedValue;
                    // Dates must be exactly MM/dd/yyyy; "3/7/2024" is rejected.
                    if (typeof(T).Name == typeof(DateTime).Name && DateTime.TryParseExact(valueToParse.ToString(), "MM/dd/yyyy", new CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dateTimeParsedValue))
                    {
                        parsedObject = dateTimeParsedValue;
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
            }

            // default(T) is boxed, so the out value is 0, false or DateTime.MinValue, never null,
            // for these types.
            parsedObject = default(T); ;
            return false;
        }

        public static string GetGridViewHtmlValue(GridViewHtmlValueEnum enumValue, string message)
        {
            string type = "default";

            switch (enumValue)
            {
                case GridViewHtmlValueEnum.Success:
                    type = "success";
                    break;
                case GridViewHtmlValueEnum.Error:
                    type = "danger";
                    break;
                case GridViewHtmlValueEnum.Default:
                default:
                    type = "default";
                    break;
            }
            // The type value becomes part of the CSS class, giving label-success, label-danger or
            // label-default. The message is inserted as-is, without HTML encoding.
            return String.Format("<span class='center-block padding-5 label label-{0}'>{1}</span>", type, message);
        }

        public static List<SelectListItem> EnumToSelectListItem<T>()
        {
            List<SelectListItem> selectListItems = new List<SelectListItem>();
            Type enumType = typeof(T);

            if (!enumType.IsEnum)
                throw new VGInvalidOperationException("Invalid Type Enum");

            SelectListItem selectListItem = null;

            foreach (var item in Enum.GetValues(enumType))
            {
                selectListItem = new SelectListItem();
                Enum enumObj = (Enum)item;
                // The Value is the numeric value of the member, so Convert.ToInt32 throws for
                // enums whose values do not fit in an int.
                selectListItem.Value = Convert.ToInt32(item).ToString();
                selectListItem.Text = GetEnumDescription(enumObj);
                selectListItems.Add(selectListItem);
            }

            return selectListItems;
        }

        public static string GetEnumDescription(Enum value)
        {
            object[] customAttributes = (DescriptionAttribute[])value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            if ((null != customAttributes) && (0 < customAttributes.Length))
            {
                return ((DescriptionAttribute)customAttributes[0]).Description;
            }
            
            return value.ToString();
        }
    }
}
