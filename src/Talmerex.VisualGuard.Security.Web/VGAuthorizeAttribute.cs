/*
 * Web API authorization filter that lets an action or controller require Visual Guard permissions,
 * permission IDs and role IDs alongside the inherited Users and Roles. Each of the three string
 * properties keeps its raw text and, on every assignment, a comma-split array built by SplitString
 * or SplitGuid. OnAuthorization skips anything marked AllowAnonymous, otherwise asks IsAuthorized,
 * and on refusal HandleUnauthorizedRequest answers 401 or 403 depending on which principal is
 * unauthenticated. The 403 text is built from the configured requirements.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Controllers;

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
    public partial class VGAuthorizeAttribute : AuthorizeAttribute
    {
        private string _permissions;

        private string _permissionIds;

        private string _roleIds;

        /// <summary>
        /// Starts as the shared empty array, so the split view is never null even if Permissions is
        /// never assigned; the two Guid arrays below follow the same rule through their own
        /// setters.
        /// </summary>
        private string[] _permissionsSplit = _emptyArray;

        private Guid[] _permissionIdsSplit = _emptyGuidArray;

        private Guid[] _roleIdsSplit = _emptyGuidArray;

        #region static field

        /// <summary>
        /// Shared zero-length arrays returned for null or empty input, so unset attribute instances
        /// reuse them instead of allocating their own.
        /// </summary>
        private static readonly string[] _emptyArray = new string[0];

        private static readonly Guid[] _emptyGuidArray = new Guid[0];

        #endregion


        private static string ClassName
        {
            get { return "VGAuthorizeAttribute"; }
        }

        /// <summary>
        /// Gets or sets the Visual Guard permissions.
        /// </summary>
        /// <value>The Visual Guard permissions.</value>
        public string Permissions
        {
            get
            {
                // Null is reported as an empty string, so GetForbiddenResult's length tests see 0
                // for an unset value.
                return _permissions ?? string.Empty;
            }
            set
            {
                _permissions = value;
                // Re-split on every assignment, so the cached array always matches the raw text;
                // assigning null or an empty string resets it to the empty array.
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
                // Parsing happens in the setter, so a malformed ID makes the assignment itself
                // throw, which for an attribute surfaces when it is instantiated through
                // reflection rather than per request.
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
        /// Splits on commas only, with no trimming and no removal of empty entries: "Read, Write"
        /// yields "Read" and " Write", and "a,,b" yields three entries, the middle one empty.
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
        /// Every comma-separated piece must parse as a Guid; an empty piece, as from a trailing
        /// comma, makes Guid.Parse throw, and the exception returned by VGTrace.TraceException is
        /// thrown instead.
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
        /// called when a process requests authorization.
        /// </summary>
        /// <param name="actionContext">The context.</param>
        /// <exception cref="System.ArgumentNullException">actionContext</exception>
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (actionContext == null)
            {
                throw new ArgumentNullException("actionContext");
            }

            // AllowAnonymous on either the action or its controller bypasses both the check and
            // the failure handling.
            if (!SkipAuthorization(actionContext))
            {
                if (!IsAuthorized(actionContext))
                {
                    HandleUnauthorizedRequest(actionContext);
                }
            }

        }

        private bool SkipAuthorization(HttpActionContext actionContext)
        {
            return actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any()
                     || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();
        }

        /// <summary>
        /// Processes requests that fail authorization. This default implementation creates appropriate response based on web api call.
        /// </summary>
        /// <param name="actionContext">The context.</param>
        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            if (actionContext == null)
            {
                throw new ArgumentNullException("actionContext");
            }

            // The Visual Guard principal is checked first; if it is missing or unauthenticated the
            // base class builds the 401 response, and the thread principal is only consulted after
            // this passes.
            if (VGSecurityManager.Principal == null || !VGSecurityManager.Principal.Identity.IsAuthenticated)
            {
                base.HandleUnauthorizedRequest(actionContext);
                VGTrace.WriteInfo("401-Unauthorized. Visual Guard authentication is required and has failed or has not yet been provided.");    
            }
            else if(Thread.CurrentPrincipal == null || !Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                // Visual Guard is signed in but the thread principal is not; still a 401, told
                // apart from the branch above only by the trace text.
                base.HandleUnauthorizedRequest(actionContext);
                VGTrace.WriteInfo("401-Unauthorized. Authentication is required and has failed or has not yet been provided.");
            }
            else
            {
                // Get parameters
                string reasonPhrase = GetForbiddenResult();

                // Both principals are authenticated, so the refusal is about rights: a 403 whose
                // reason lists what the attribute requires.
                actionContext.Response = actionContext.ControllerContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, reasonPhrase);
                VGTrace.WriteInfo("403 - Forbidden. " + reasonPhrase);
            }
        }

        /// <summary>
        /// Appends one "Name: [value]. " fragment per non-empty requirement, in the order Users,
        /// Roles, RoleIds, Permissions, PermissionIds. With Roles = "Admin" and Permissions =
        /// "Edit" the text ends "Required permissions are: Roles: [Admin]. Permissions: [Edit]."
        /// and Trim drops the last fragment's trailing space; with nothing set it ends at "are:".
        /// </summary>
        private string GetForbiddenResult()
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
            return message.Trim();
        }

        #endregion

    }
}
