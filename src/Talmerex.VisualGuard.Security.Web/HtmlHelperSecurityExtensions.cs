#region using directive

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Talmerex.VisualGuard.Security;

#endregion

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// Defines the functions to manage the html link and the url.
    /// </summary>
    public static class HtmlHelperSecurityExtensions
    {
        #region Public static methods

        /// <summary>
        /// Defines the link according to the action name and the permission.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName)
        {
            // The permission argument is dynamic, so this call is bound at run time. The null
            // controller name and the two RouteValueDictionary arguments select the overload
            // taking a string controller, a RouteValueDictionary and an IDictionary, because
            // RouteValueDictionary implements IDictionary<string, object>.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, null, new RouteValueDictionary(), new RouteValueDictionary());
        }

        /// <summary>
        /// Defines the link according to the action name and the permission.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>       
        /// <param name="actionName">The action name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, object routeValues)
        {
            // The route values object is copied into a dictionary by its public properties. No
            // HTML attributes are added.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, null, new RouteValueDictionary(routeValues), new RouteValueDictionary());
        }

        /// <summary>
        /// Defines the link according to the action name, the controller name and the permission.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, string controllerName)
        {
            // No route values or HTML attributes are given, so empty dictionaries are passed and
            // the link depends only on the action and controller.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, controllerName, new RouteValueDictionary(), new RouteValueDictionary());
        }

        /// <summary>
        /// Defines the link according to the action name, the permission and the routes values.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, RouteValueDictionary routeValues)
        {
            // The caller's dictionary is passed through without copying.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, null, routeValues, new RouteValueDictionary());
        }

        /// <summary>
        /// Defines the link according to the action name, the permission, the route values and the html attributes.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, object routeValues, object htmlAttributes)
        {
            // The attributes are converted with AnonymousObjectToHtmlAttributes, which turns
            // underscores in property names into hyphens. For example, data_id becomes data-id.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, null, new RouteValueDictionary(routeValues), HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }

        /// <summary>
        /// Defines the link according to the action name, the permission, the route values and the html attributes.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            // The controller name is left null, so the controller comes from the current request's
            // route data when the link is generated.
            return VGActionLink(htmlHelper, permissionFullName, linkTextAllow, linkTextDisallow, actionName, null, routeValues, htmlAttributes);
        }

        /// <summary>
        /// Defines the link according to the action name, the controller name, the permission, the route values and the html attributes.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, string controllerName, object routeValues, object htmlAttributes)
        {
            // The link text is required because it is used both for the link and for the default
            // replacement text. The exception names the parameter "linkText".
            if (String.IsNullOrEmpty(linkTextAllow))
                throw new ArgumentException("String linktext is Null Or Empty", "linkText");
            // An empty or null replacement text is built from the template. For example, with the
            // default template "Disable {0}" and link text "Save", the result is "Disable Save".
            if (String.IsNullOrEmpty(linkTextDisallow))
                linkTextDisallow = string.Format(VGActionLinkTemplate, linkTextAllow);

            // Anonymous objects for route values and HTML attributes are turned into dictionaries
            // only on this path. Their public properties become entries, and a null object gives
            // an empty dictionary.
            if (CheckInternalPermission(permissionFullName))
                return MvcHtmlString.Create(HtmlHelper.GenerateLink(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection, linkTextAllow, null, actionName, controllerName, new RouteValueDictionary(routeValues), HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes)));
            else
                return CreateInvalidLink(linkTextDisallow);
        }

        /// <summary>
        /// Defines the link according to the action name, the controller name, the permission, the route values and the html attributes.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, string controllerName, string protocol, string hostName, string fragment, object routeValues, object htmlAttributes)
        {
            if (String.IsNullOrEmpty(linkTextAllow))
                throw new ArgumentException("String linktext is Null Or Empty", "linkText");
            if (String.IsNullOrEmpty(linkTextDisallow))
                linkTextDisallow = string.Format(VGActionLinkTemplate, linkTextAllow);

            // When a protocol or host name is given, the generated link is an absolute URL. The
            // fragment is added after a '#'.
            if (CheckInternalPermission(permissionFullName))
                return LinkExtensions.ActionLink(htmlHelper, linkTextAllow, actionName, controllerName, protocol, hostName, fragment, new RouteValueDictionary(routeValues), HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            else
                return CreateInvalidLink(linkTextDisallow);
        }

        /// <summary>
        /// Defines the link according to the action name, the controller name and the permission.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>        
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, string controllerName, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            if (String.IsNullOrEmpty(linkTextAllow))
                throw new ArgumentException("String linktext is Null Or Empty", "linkText");
            if (String.IsNullOrEmpty(linkTextDisallow))
                linkTextDisallow = string.Format(VGActionLinkTemplate, linkTextAllow);

            // The dictionaries are passed on as given, so a null routeValues or htmlAttributes
            // reaches GenerateLink unchanged.
            if (CheckInternalPermission(permissionFullName))
                return MvcHtmlString.Create(HtmlHelper.GenerateLink(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection, linkTextAllow, null, actionName, controllerName, routeValues, htmlAttributes));
            else
                return CreateInvalidLink(linkTextDisallow);
        }

        /// <summary>
        /// Defines the link according to the action name, the controller name, the permission, the route values and the html attributes.
        /// </summary>
        /// <param name="htmlHelper">The html helper.</param>
        /// <param name="permissionFullName">The unique identifier of this permission or the permission name</param>
        /// <param name="linkTextAllow">Text of the link if authorized</param>
        /// <param name="linkTextDisallow">Text of the link if not authorized</param>
        /// <param name="actionName">The action name.</param>
        /// <param name="controllerName">The controller name.</param>
        /// <param name="routeValues">The routes values.</param>
        /// <param name="htmlAttributes">The html attributes</param>
        /// <returns></returns>
        public static MvcHtmlString VGActionLink(this HtmlHelper<dynamic> htmlHelper, dynamic permissionFullName, string linkTextAllow, string linkTextDisallow, string actionName, string controllerName, string protocol, string hostName, string fragment, RouteValueDictionary routeValues, IDictionary<string, object> htmlAttributes)
        {
            // An empty or null replacement text is built from the template.
            if (String.IsNullOrEmpty(linkTextAllow))
                throw new ArgumentException("String linktext is Null Or Empty", "linkText");
            if (String.IsNullOrEmpty(linkTextDisallow))
                linkTextDisallow = string.Format(VGActionLinkTemplate, linkTextAllow);

            // The protocol, host name and fragment are passed to GenerateLink together with the
            // route name set to null, so the route is chosen from the action and controller.
            if (CheckInternalPermission(permissionFullName))
                return MvcHtmlString.Create(HtmlHelper.GenerateLink(htmlHelper.ViewContext.RequestContext, htmlHelper.RouteCollection, linkTextAllow, null, actionName, controllerName, protocol, hostName, fragment, routeValues, htmlAttributes));
            else
                return CreateInvalidLink(linkTextDisallow);
        }
        #endregion

        #region Private static methods

        /// <summary>
        /// The text is HTML encoded before it is wrapped.
        /// </summary>
        private static MvcHtmlString CreateInvalidLink(string linkText)
        {
            // An MvcHtmlString is returned so that Razor writes the text without encoding it
            // again.
            return new MvcHtmlString(HttpUtility.HtmlEncode(linkText));
        }

        /// <summary>
        /// Returns true only when a current principal exists and holds the permission. A Guid is
        /// checked by identifier and a string by name.
        /// </summary>
        private static bool CheckInternalPermission(dynamic permissionFullName)
        {
            // This check runs before the type test. With no principal the result is false for any
            // argument, so an unsupported argument type only throws when someone is signed in.
            if (VGSecurityManager.Principal == null)
                return false;

            // The dynamic value holds a boxed Guid here, and the explicit cast unboxes it so the
            // call binds to the Guid overload of HasPermission.
            if (permissionFullName is Guid)
                return VGSecurityManager.Principal.HasPermission((Guid)permissionFullName);

            // Because the argument is dynamic, the call binds at run time to the HasPermission
            // overload that accepts a string.
            if (permissionFullName is String)
                return VGSecurityManager.Principal.HasPermission(permissionFullName);

            // Any other run-time type reaches this line, and so does a null argument, because null
            // is neither a Guid nor a string.
            throw new System.Security.SecurityException("PermName arg is not String or Guid");
        }
        #endregion

        #region Public static fields

        #region VGActionLinkTemplate

        /// <summary>
        /// Defines the text's default to display in the link when the user has no authorization
        /// </summary>
        public static string VGActionLinkTemplate = "Disable {0}";

        #endregion

        #endregion
    }
}
