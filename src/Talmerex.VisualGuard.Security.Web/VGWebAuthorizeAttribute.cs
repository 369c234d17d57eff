/*
 * MVC filter carrying the same Visual Guard permission, permission ID and role ID properties, each
 * with a comma-split array cached on assignment, as the Web API attribute. Its
 * HandleUnauthorizedRequest override, the hook MVC's AuthorizeAttribute uses for refused requests,
 * picks 401 or 403 by testing the Visual Guard principal first and then HttpContext.User. For ajax
 * requests it swaps the status result for a JSON body built by GetStatusCodeResultForAjax. The
 * chosen code and description are then written to the trace.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Mvc;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// Visual Guard Authorize Attribute Class
    /// </summary>
    /// <remarks>
    /// This class has been written for Customized Visual Guard Attribute.
    /// It is similar the Microsoft AuthorizeAttribute class and deals with VisualGuard users and roles
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public partial class VGWebAuthorizeAttribute : AuthorizeAttribute
    {
        private string _permissions;

        private string _permissionIds;

        private string _roleIds;

        /// <summary>
        /// Starts as the shared empty array so the split view is never null before Permissions is
        /// set; the two Guid arrays below behave the same through their setters.
        /// </summary>
        private string[] _permissionsSplit = _emptyArray;

        private Guid[] _permissionIdsSplit = _emptyGuidArray;

        private Guid[] _roleIdsSplit = _emptyGuidArray;

        #region static field

        /// <summary>
        /// Shared zero-length arrays returned for null or empty input, so unset instances reuse
        /// them.
        /// </summary>
        private static readonly string[] _emptyArray = new string[0];

        private static readonly Guid[] _emptyGuidArray = new Guid[0];
        #endregion


        private static string ClassName
        {
            get { return "VGWebAuthorizeAttribute"; }
        }

        /// <summary>
        /// Gets or sets the Visual Guard permissions.
        /// </summary>
        /// <value>The Visual Guard permissions.</value>
        public string Permissions
        {
            get
            {
                // Null is reported as an empty string, so the length tests in GetForbiddenResult
                // see 0 for an unset value.
                return _permissions ?? string.Empty;
            }
            set
            {
                _permissions = value;
                // Re-split on every assignment so the cached array always matches the raw text;
                // null or an empty string resets it to the empty array.
                _permissionsSplit = SplitString(value);
            }
        }

        /// <summary>
        /// Gets or sets the Visual Guard permission IDs.
        /// </summary>
        /// <value>The Visual Guard permission IDs.</value>
        public string PermissionIds
        {
            get
            {
                return _permissionIds ?? string.Empty;
            }
            set
            {
                _permissionIds = value;
                // A malformed ID throws during assignment, so the failure appears when MVC
                // instantiates the attribute, not when a request is checked.
                _permissionIdsSplit = SplitGuid(value);
            }
        }

        /// <summary>
        /// Gets or sets the Visual Guard role IDs.
        /// </summary>
        /// <value>The Visual Guard role IDs.</value>
        public string RoleIds
        {
            get
            {
                return _roleIds ?? string.Empty;
            }
            set
            {
                _roleIds = value;
                _roleIdsSplit = SplitGuid(value);
            }
        }

        #region Private


        /// <summary>
        /// Splits on commas only, keeping spaces and empty entries: "Read, Write" gives "Read" and
        /// " Write"; "a,,b" gives three entries with an empty middle one.
        /// </summary>
        private string[] SplitString(string original)
        {
            if (string.IsNullOrEmpty(original))
            {
                return _emptyArray;
            }

            try
            {
                var split = original.Split(new Char[] { ',' });
                return split;
            }
            catch (Exception x)
            {
                throw VGTrace.TraceException(x);
            }
        }

        /// <summary>
        /// Each piece must parse as a Guid; an empty piece, such as after a trailing comma, makes
        /// Guid.Parse throw, and the exception returned by VGTrace.TraceException is thrown
        /// instead.
        /// </summary>
        private Guid[] SplitGuid(string original)
        {
            if (string.IsNullOrEmpty(original))
            {
                return _emptyGuidArray;
            }

            try
            {
                Guid[] result = Array.ConvertAll<string, Guid>(original.Split(new Char[] { ',' }), x => Guid.Parse(x));
                return result;
            }
            catch (Exception x)
            {
                throw VGTrace.TraceException(x);
            }
        }

        /// <summary>
        /// Processes requests that fail authorization. This default implementation returns an <see cref="HttpUnauthorizedResult"/> instance if the user is not authenticated; otherwise a 403 <see cref="HttpStatusCodeResult"/> instance.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void HandleUnauthorizedRequest(AuthorizationContext context)
        {
            // Assigned in all three branches below, so the closing trace line always has a result
            // to read.
            HttpStatusCodeResult result = null;

            // Identity is null-checked too; any failed test means Visual Guard has not signed the
            // user in, reported as 401 before HttpContext.User is examined.
            if (VGSecurityManager.Principal == null
                || VGSecurityManager.Principal.Identity == null
                || !VGSecurityManager.Principal.Identity.IsAuthenticated)
            {
                string description = string.Format("Visual Guard authentication is required and has failed or has not yet been provided.");
                // Ajax callers get JSON instead of the HttpUnauthorizedResult, but the result is
                // still built so its 401 code and description go into the JSON body.
                if (context.HttpContext.Request.IsAjaxRequest())
                {
                    description += " during ajax request";
                    result = new HttpUnauthorizedResult(description);
                    context.Result = GetStatusCodeResultForAjax(context, result);
                }
                else
                {
                    result = new HttpUnauthorizedResult(description);
                    context.Result = result;
                }
            }
            else if (context.HttpContext.User == null || context.HttpContext.User.Identity == null
                     || !context.HttpContext.User.Identity.IsAuthenticated)
            {
                // Visual Guard is signed in but the MVC request user is not; also a 401, differing
                // from the branch above only in its description.
                string description = string.Format("Authentication is required and has failed or has not yet been provided.");
                if (context.HttpContext.Request.IsAjaxRequest())
                {
                    description += " during ajax request";
                    result = new HttpUnauthorizedResult(description);
                    context.Result = GetStatusCodeResultForAjax(context, result);
                }
                else
                {
                    result = new HttpUnauthorizedResult(description);
                    context.Result = result;
                }
            }
            else
            {
                // Both identities are authenticated, so the refusal is a 403 that names the
                // attribute's requirements.
                result = GetForbiddenResult();

                if (context.HttpContext.Request.IsAjaxRequest())
                {
                    context.Result = GetStatusCodeResultForAjax(context, result);
                }
                else
                {
                    context.Result = result;
                }
            }
            // Logs the intended code and description, which for ajax requests can differ from the
            // status actually sent.
            VGTrace.WriteInfo(string.Format("Status Code: {0}. Status Description: {1}", result.StatusCode, result.StatusDescription));
        }

        /// <summary>
        /// Sets the response status to 403 whatever the passed result holds, so an ajax 401 travels
        /// as a 403 response whose JSON still says statusCode 401. AllowGet is set because MVC's
        /// JsonResult otherwise refuses GET requests.
        /// </summary>
        private JsonResult GetStatusCodeResultForAjax(AuthorizationContext context, HttpStatusCodeResult result)
        {
            context.HttpContext.Response.StatusCode = 403;
            return new JsonResult() { JsonRequestBehavior = JsonRequestBehavior.AllowGet, Data = new { statusCode = result.StatusCode, statusDescription = result.StatusDescription } };
        }

        /// <summary>
        /// Builds one "Name: [value]. " fragment per non-empty requirement in the order Users,
        /// Roles, RoleIds, Permissions, PermissionIds; Users = "bob" and RoleIds set to one Guid
        /// give "Required permissions are: Users: [bob]. RoleIds: [that Guid]." after Trim removes
        /// the trailing space.
        /// </summary>
        private HttpStatusCodeResult GetForbiddenResult()
        {
            // Get parameters
            string requiredPermissions = string.Empty;

            if (Users != null && 0 < Users.Length)
            {
                requiredPermissions += string.Format("Users: [{0}]. ", Users);
            }

            if (Roles != null && 0 < Roles.Length)
            {
                requiredPermissions += string.Format("Roles: [{0}]. ", Roles);
            }

            if (RoleIds != null && 0 < RoleIds.Length)
            {
                requiredPermissions += string.Format("RoleIds: [{0}]. ", RoleIds);
            }

            if (Permissions != null && 0 < Permissions.Length)
            {
                requiredPermissions += string.Format("Permissions: [{0}]. ", Permissions);
            }

            if (PermissionIds != null && 0 < PermissionIds.Length)
            {
                requiredPermissions += string.Format("PermissionIds: [{0}]. ", PermissionIds);
            }

            string message = string.Format("The user might not have the necessary permissions for a resource. Required permissions are: {0}", requiredPermissions);
            message = message.Trim();

            // Wrapped as a 403 status result so the caller can either return it directly or copy
            // its code and description into the ajax JSON.
            return new HttpStatusCodeResult((int)HttpStatusCode.Forbidden, message);
        }
        #endregion
    }
}
