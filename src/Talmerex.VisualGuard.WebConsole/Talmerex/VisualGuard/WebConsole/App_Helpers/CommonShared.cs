/*
 * Static helpers for enum descriptions, profile value parsing, cookie and session access, logo
 * saving and small HTML rendering. The per-session menu and widget lists sit under two session
 * keys: AssignToUserMenu writes them, HasMenuLoaded tests them, and the two Get...FromSession
 * methods read them. VGWebConsoleManager.RefreshVGMenu fills these keys, and SignOut empties them
 * along with the rest of the session. Dates are written and parsed with the same MM/dd/yyyy
 * pattern, so ConvertDateTimeToString output parses back through ParseObject<DateTime>. The cookie
 * helpers treat a cookie with an empty value as absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using VGForms = Talmerex.VisualGuard.Security.WebForm.VGFormsAuthentication;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security;
using System.Drawing;
using System.Drawing.Imaging;

namespace Talmerex.VisualGuard.WebConsole.App_Helpers
{
    public static class CommonShared
    {
        public const string DateTimeFormat = "MM/dd/y hh:mm a";

        /// <summary>
        /// Session keys for the menu and widget lists; AssignToUserMenu writes both and
        /// HasMenuLoaded requires both, so they are handled as a pair.
        /// </summary>
        private const string UserMenuSessionName = "UserMenu";
        private const string UserDashboardSessionName = "UserDashboard";


        // Helper Session for AdminLTEOptions
        public const string LoginText = "LoginText";
        /// <summary>
        /// VGWebConsoleManager.RefreshUISettings uses these four names as keys in application
        /// state, which all users share, not in session state; it reloads all four when any one is
        /// missing.
        /// </summary>
        public const string MenuOnTop = "MenuOnTop";
        public const string FixedRibbon = "FixedRibbon";
        public const string FixedNavigation = "FixedNavigation";
        public const string FixedHeader = "FixedHeader";

        /// <summary>
        /// True only when appId equals VGCommonShared._VisualGuardConsoleId.
        /// </summary>
        public static bool IsBuiltInApplication(Guid appId)
        {
            return appId == VGCommonShared._VisualGuardConsoleId;
        }

        /// <summary>
        /// Extension that returns the first DescriptionAttribute on the enum member's field, or the
        /// member name when there is none; e.g. a member marked [Description("Read only")] gives
        /// "Read only". The value must be a single declared member, because GetField is looked up
        /// by the value's ToString text.
        /// </summary>
        public static string GetDescription(this Enum enumValue)
        {
            object[] customAttributes = (DescriptionAttribute[])enumValue.GetType().GetField(enumValue.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            if ((null != customAttributes) && (0 < customAttributes.Length))
            {
                return ((DescriptionAttribute)customAttributes[0]).Description;
            }

            return enumValue.ToString();
        }
        internal static bool HasMenuLoaded()
        {
            // Counts as loaded only when both session entries exist, have the expected list types
            // and are non-empty, so an empty widget list makes RefreshVGMenu rebuild on each call.
            object sessioObject = HttpContext.Current.Session[UserMenuSessionName];

            if (sessioObject == null) return false;
            if (!(sessioObject is List<VGWebConsoleMenu>)) return false;

            object widgetSessioObject = HttpContext.Current.Session[UserDashboardSessionName];
            if (widgetSessioObject == null) return false;
            if (!(widgetSessioObject is List<VGWebConsoleWidget>)) return false;

            var vgMenus = sessioObject as List<VGWebConsoleMenu>;
            var vgWidgets = widgetSessioObject as List<VGWebConsoleWidget>;
            return (vgMenus.Count > 0 && vgWidgets.Count > 0);
        }

        internal static string ConvertDateTimeToString(object dt)
        {
            // Invariant MM/dd/yyyy is the exact pattern ParseObject<DateTime> accepts, so this
            // output parses back; Convert.ToDateTime of null gives DateTime.MinValue, formatted as
            // 01/01/0001.
            return Convert.ToDateTime(dt).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reversible text encoding: the input's UTF-8 bytes as Base64, with DecryptString as the
        /// inverse; a null input throws in GetBytes.
        /// </summary>
        public static string EncryptString(string toEncode)
        {

            byte[] toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            return System.Convert.ToBase64String(toEncodeAsBytes);

        }
        public static string DecryptString(string toDecrypt)
        {
            // Spaces are turned back into '+' before decoding, because form or query decoding
            // reads '+' as a space; e.g. "ab+c" arriving as "ab c" is restored.
            byte[] decryptAsBytes = System.Convert.FromBase64String(toDecrypt.Replace(" ", "+"));
            return System.Text.Encoding.UTF8.GetString(decryptAsBytes);

        }

        /// <summary>
        /// Converts a raw profile value to the CLR type named by attribute.DataType. A parse
        /// failure does not throw: status becomes false and the result is the boxed default of the
        /// target type (0, 0.0, false or DateTime.MinValue). Only an unknown data type throws.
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
                    case VGProfileDataType.List:
                        // Convert.ToString turns null into an empty string, so String and List
                        // values never come back null; they are then trimmed.
                        returnedValue = Convert.ToString(value);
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

                    case VGProfileDataType.HTML:
                        // HTML content is returned as given, with no conversion or trimming.
                        returnedValue = value;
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
        /// Stricter counterpart of GetUserValue for common profile attributes: a parse failure
        /// throws VGInvalidOperationException with the value in its message instead of reporting a
        /// status. For String and EnumValue the value must be non-null, since ToString is called on
        /// it.
        /// </summary>
        internal static object GetValue(VGCommonProfileAttribute attribute, object value)
        {
            Object returnedValue = null;
            try
            {
                switch (attribute.DataTypeEnum)
                {
                    case VGCommonProfileDataType.String:
                    case VGCommonProfileDataType.EnumValue:
                        return value.ToString();
                    case VGCommonProfileDataType.Integer:
                        if (ParseObject<int>(value, out returnedValue))
                            goto case VGCommonProfileDataType.Parsed;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.Double:
                        if (ParseObject<Double>(value, out returnedValue))
                            goto case VGCommonProfileDataType.Parsed;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.DateTime:
                        if (ParseObject<DateTime>(value, out returnedValue))
                            goto case VGCommonProfileDataType.Parsed;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    case VGCommonProfileDataType.Boolean:
                        if (ParseObject<Boolean>(value, out returnedValue))
                            goto case VGCommonProfileDataType.Parsed;
                        throw new VGInvalidOperationException(String.Format("Could not parse value: {0}", value));
                    default:
                        throw new VGInvalidOperationException("Could not find data type.");
                    case VGCommonProfileDataType.Parsed:
                        return returnedValue;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks the parser by comparing T's type name against int, double, bool and DateTime in
        /// turn; any other T returns false. Numbers and booleans use TryParse on value.ToString()
        /// with the current culture, while dates need exactly MM/dd/yyyy in en-US. Null input, a
        /// failed parse and any traced exception all return false with parsedObject set to boxed
        /// default(T); e.g. ParseObject&lt;int&gt;("12a") gives false and 0.
        /// </summary>
        internal static bool ParseObject<T>(object valueToParse, out object parsedObject)
        {
            try
            {
                if (valueToParse != null)
                {
                    int intParsedValue;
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

            parsedObject = default(T); ;
            return false;
        }

        /// <summary>
        /// Stores both lists in session together; VGWebConsoleManager.RefreshVGMenu calls this
        /// after building them, and HasMenuLoaded checks them on later requests.
        /// </summary>
        internal static void AssignToUserMenu(List<VGWebConsoleMenu> userMenu, List<VGWebConsoleWidget> userWidget)
        {
            HttpContext.Current.Session[UserDashboardSessionName] = null;
            HttpContext.Current.Session[UserMenuSessionName] = null;

            HttpContext.Current.Session[UserMenuSessionName] = userMenu;
            HttpContext.Current.Session[UserDashboardSessionName] = userWidget;
        }

        internal static List<VGWebConsoleMenu> GetUserMenuFromSession()
        {
            // Throws when the entry is absent, and an entry of another type yields null through
            // the as cast; VGWebConsoleManager.Menu runs RefreshVGMenu first so the entry exists.
            object sessioObject = HttpContext.Current.Session[UserMenuSessionName];

            if (sessioObject == null)
            {
                throw new InvalidOperationException("User Menu session not found.");
            }

            return sessioObject as List<VGWebConsoleMenu>;
        }

        internal static List<VGWebConsoleWidget> GetUserWidgetFromSession()
        {
            object sessioObject = HttpContext.Current.Session[UserDashboardSessionName];

            if (sessioObject == null)
            {
                throw new InvalidOperationException("User Widget session not found.");
            }

            return sessioObject as List<VGWebConsoleWidget>;
        }

        /// <summary>
        /// Clearing the whole session also drops the cached menu and widgets, so the next
        /// RefreshVGMenu rebuilds them.
        /// </summary>
        internal static void SignOut()
        {
            VGForms.SignOut();
            HttpContext.Current.Session.Clear();
        }

        /// <summary>
        /// Reuses the request's cookie of that name when present, else creates one, then sets value
        /// and expiry and adds it to the response so the browser receives it; DeleteCookie removes
        /// a cookie by passing an expiry in the past.
        /// </summary>
        public static void SetCookie(HttpContextBase context, string cookieName, string cookieValue, DateTime expiresOn)
        {
            HttpCookie cookie = context.Request.Cookies[cookieName];
            if (cookie == null)
            {
                cookie = new HttpCookie(cookieName);
                cookie.Value = cookieValue;
            }
            else
            {
                cookie.Value = cookieValue;
            }

            cookie.Expires = expiresOn;
            context.Response.Cookies.Add(cookie);
        }

        public static string GetCookie(HttpContextBase context, string cookieName)
        {
            HttpCookie currentCookie = context.Request.Cookies[cookieName];
            // A cookie that is present but has an empty value is reported as missing, the same
            // rule HasCookie uses.
            if (currentCookie == null || (currentCookie != null && String.IsNullOrEmpty(currentCookie.Value)))
            {
                return null;
            }
            return currentCookie.Value;
        }

        public static void DeleteCookie(HttpContextBase context, string cookieName)
        {
            // Only a cookie with a non-empty value is expired; an absent or empty one is left as
            // it is.
            if (!CommonShared.HasCookie(context, cookieName))
            {
                return;
            }
            // An expiry one day in the past makes the browser discard the cookie.
            CommonShared.SetCookie(context, cookieName, null, DateTime.Now.AddDays(-1));
        }

        public static bool HasCookie(HttpContextBase context, string cookieName)
        {
            HttpCookie cookieValueHttpCookie = context.Request.Cookies[cookieName];
            if (cookieValueHttpCookie == null || (cookieValueHttpCookie != null && String.IsNullOrEmpty(cookieValueHttpCookie.Value)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the image to path in its original encoded format, replacing any existing file
        /// through FileMode.Create. If encoding or writing throws, it retries by copying the image
        /// into a new Bitmap and saving that in the same format; an exception from the retry
        /// reaches the caller.
        /// </summary>
        internal static void SaveCompanyLogo(Image image, string path)
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    image.Save(memoryStream, image.RawFormat);
                    byte[] arrayImage = memoryStream.ToArray();

                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        fileStream.Write(arrayImage, 0, arrayImage.Length);
                    }
                }
            }
            catch (Exception)
            {
                using (Bitmap bitmapImage = new Bitmap(image))
                {
                    bitmapImage.Save(path, image.RawFormat);
                }
            }
        }

        /// <summary>
        /// Wraps message in a label span whose class suffix comes from enumValue: Success gives
        /// success, Error gives danger, and anything else gives default; e.g. Error with "Failed"
        /// gives "...label label-danger'&gt;Failed&lt;/span&gt;".
        /// </summary>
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
            return String.Format("<span class='center-block padding-5 label label-{0}'>{1}</span>", type, message);
        }

        /// <summary>
        /// Keeps a per-session list of selected user ids under UserSelectedSession and adds userId
        /// only if no stored entry matches it case-insensitively; e.g. with "AB" stored, "ab" is
        /// not added. The list is written back to session on each call.
        /// </summary>
        public static void SaveSelectedUserInSession(string userId)
        {
            List<string> selectedUsers = new List<string>();

            object result = HttpContext.Current.Session["UserSelectedSession"];
            if (result == null)
            {
                selectedUsers = new List<string>();
                selectedUsers.Add(userId);
            }
            else
            {
                selectedUsers = result as List<string>;

                if (!selectedUsers.Any(x => x.ToLower() == userId.ToLower()))
                {
                    selectedUsers.Add(userId);
                }
            }
            HttpContext.Current.Session["UserSelectedSession"] = selectedUsers;
        }

        /// <summary>
        /// Builds one item per enum value in Enum.GetValues order: Value is the numeric value as a
        /// string, and Text is the Description attribute or the member name. E.g. a member with
        /// value 2 and Description "Active" gives Value "2" and Text "Active"; a T that is not an
        /// enum throws.
        /// </summary>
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
                selectListItem.Value = Convert.ToInt32(item).ToString();
                selectListItem.Text = GetEnumDescription(enumObj);
                selectListItems.Add(selectListItem);
            }

            return selectListItems;
        }

        /// <summary>
        /// Same lookup as GetDescription: the first DescriptionAttribute text, or the member name.
        /// </summary>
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

        /// <summary>
        /// Renders a partial view to a string. It sets model on the controller's ViewData,
        /// replacing its model for the rest of the request, then renders through a ViewContext
        /// writing to a StringWriter and releases the view to its engine. If no partial view named
        /// viewName is found, viewResult.View is null and rendering throws.
        /// </summary>
        public static string RenderRazorViewToString(ControllerContext controllerContext, string viewName, object model)
        {
            controllerContext.Controller.ViewData.Model = model;
            using (var stringWriter = new StringWriter())
            {
                ViewEngineResult viewResult = ViewEngines.Engines.FindPartialView(controllerContext, viewName);
                
                var viewContext = new ViewContext(controllerContext, viewResult.View, controllerContext.Controller.ViewData, controllerContext.Controller.TempData, stringWriter);

                viewResult.View.Render(viewContext, stringWriter);
                viewResult.ViewEngine.ReleaseView(controllerContext, viewResult.View);

                return stringWriter.GetStringBuilder().ToString();
            }
        }

        /// <summary>
        /// Extension that turns HTML entities back into characters, e.g. "&amp;lt;b&amp;gt;" into
        /// "&lt;b&gt;".
        /// </summary>
        public static string ToHtmlDecodeString(this string stringToDecode)
        {
            return HttpUtility.HtmlDecode(stringToDecode);
        }

        /// <summary>
        /// Cookie name for the IIS timeout warning, intended for the cookie helpers above.
        /// </summary>
        public static string VGIISTimoutWarningCookieName = "VGIISTimoutWarningCookieName";

    }

}
