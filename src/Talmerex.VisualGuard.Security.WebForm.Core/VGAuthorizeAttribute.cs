using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.AspNetCore.Mvc.Filters;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.Security.WebForm.Core
{
    /// <summary>
    /// Permission authorization filter for Web Api and Web Mvc.
    /// </summary>
    public partial class VGAuthorizeAttribute : Attribute, IAuthorizationFilter
    {
        private String _permissions;

        private String _permissionsId;
        
        private String _roles;

        private String _rolesId;

        /// <summary>
        /// Starting with empty lists lets an attribute that never sets this property pass the
        /// matching check, assuming the Has methods accept an empty list.
        /// </summary>
        private List<String> _permissionsSplit = new List<string>();

        private List<Guid> _permissionsIdsSplit = new List<Guid>();
        private List<String> _rolesSplit = new List<string>();
        private List<Guid> _rolesIdsSplit = new List<Guid>();

        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        /// <value>The name of the class.</value>
        private String ClassName { get { return "VGAuthorizeAttribute"; } }

        /// <summary>
        /// The permissions authorized to access the resource with the verb.  The string is the permissions separated by comma.
        /// example : Permission1,Permission5,Permission2 
        /// All names are trimmed. All spaces are trimmed. If you want to specify a name with space, you don't have to add a space prefix.
        /// </summary>
        /// <example>Permissions = "Permission1, Permission 5,Permission2"</example>
        public String Permissions {
            get
            {
                return this._permissions ?? String.Empty;
            }
            set
            {
                this._permissions = value;
                // The list is rebuilt on every assignment, so the raw string and the parsed names
                // always agree.
                this._permissionsSplit = this.SplitString(value);
            }
        }

        /// <summary>
        /// The permissions Identifier authorized to access the resource with the verb.  The string is the permissions Id separated by comma.
        /// Example : {7334D4B2-7A01-45DC-9387-F4B17EAC5388},{698CCCA9-505E-45AD-8A59-6975D06015C1}
        /// All spaces are trimmed.
        /// </summary>
        /// <example>PermissionIds = "{7334D4B2-7A01-45DC-9387-F4B17EAC5388}, {21D42D3B-07E2-4F98-8F01-AC2BEC1DF26A}"</example>
        public String PermissionIds { get
            {
                return this._permissionsId ?? String.Empty;
            }
            set
            {
                this._permissionsId = value;
                // Parsing happens when the property is assigned, so a malformed id is reported
                // when the attribute is built, not on each request.
                this._permissionsIdsSplit = this.SplitGuid(value);

            }
        }

        /// <summary>
        /// The roles Identifier authorized to access the resource with the verb.  The string is the roles Id separated by comma.
        /// Example : {0BDEE1D0-CCD3-428D-BCB6-45F97023DF86} , {423E0E49-29A6-4355-B3F7-AB59C4B6F44F}
        /// All spaces are trimmed.
        /// </summary>
        /// <example>RoleIds = "{E1D6B17F-A85A-4AFD-A687-CF9D1F0013C9}, {BC6E6055-FE6A-4882-8743-249329CFED86}"</example>
        public String RoleIds { get {
                return this._rolesId ?? String.Empty;
            }
            set {
                this._rolesId = value;
                this._rolesIdsSplit = this.SplitGuid( value);
            }
        }

        /// <summary>
        /// The roles authorized to access the resource with the verb.  The string is the roles separated by comma.
        /// example : Role1, Role 2
        /// All spaces are trimmed. If you want to specify a name with space, you don't have to add a space prefix.
        /// Name are trimmed
        /// </summary>
        /// <example>Roles = "Role1,Role 2"</example>
        public String Roles {
            get { return this._roles??String.Empty; }
            set
            {
                this._roles = value;
                this._rolesSplit = this.SplitString(value);
            }
        }

        /// <summary>
        /// Splits a string with the comma separator.
        /// </summary>
        /// <param name="original">The original.</param>
        /// <returns>List&lt;System.String&gt;.</returns>
        /// <exception cref="System.Exception"></exception>
        private List<String> SplitString(String original)
        {
            if (String.IsNullOrEmpty(original)) return new List<String>();

            try
            {
                // Empty and blank entries are dropped and each name is trimmed; " A, ,B " gives
                // ["A", "B"], and a lone "," gives an empty list.
                return original.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(x => !String.IsNullOrWhiteSpace(x)).Select(s => s.Trim()).ToList();
            }
            catch (Exception e)
            {
                // The traced exception is rethrown so a bad value still stops the assignment.
                throw VGTrace.TraceException(e);
            }
        }

        private List<Guid> SplitGuid(String original)
        {
            if (String.IsNullOrEmpty(original)) return new List<Guid>();
            try
            {
                // Each trimmed entry must be a Guid that Guid.Parse accepts, braces allowed; one
                // bad entry fails the whole list.
                return original.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(x => !String.IsNullOrWhiteSpace(x)).Select(s => s.Trim()).ToList().ConvertAll(Guid.Parse);
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Called when [authorization].
        /// </summary>
        /// <param name="context">The context.</param>
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            try
            {
                // Throwing inside the try lands in the catch below, which then sets Result on the
                // null context.
                if (context == null) throw new ArgumentNullException("context");

                // An allow-anonymous filter anywhere on the action or controller skips every
                // check, even when permissions or roles are listed.
                if (context.Filters != null && context.Filters.Any(x => x is IAllowAnonymousFilter))
                {
                    return;
                }

                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                // Without a principal the request is refused at once and none of the lists are
                // evaluated.
                if (runtime.Principal == null)
                {
                    VGTrace.WriteVerbose("No principal found in VGSecurityManager.Runtime.Principal", this.ClassName, "OnAuthorization");
                    context.Result = new StatusCodeResult(403); //Access denied for Mvc Web
                    return;
                }

                bool permissionIdOk = false;
                bool roleOk = false;
                bool roleIdOk = false;
                // Every kind of check is evaluated even after one has failed; the verdict is
                // combined only afterwards.
                bool permissionOk = this.HasPermissions(runtime);
                roleOk = this.HasRoles(runtime);
                permissionIdOk = this.HasPermissionIds(runtime);
                roleIdOk = this.HasRoleIds(runtime);

                // All four must pass, so listing both a permission and a role requires the user to
                // hold both, not either.
                if (!permissionOk || !permissionIdOk || !roleOk || !roleIdOk)
                {
                    VGTrace.WriteVerbose("Get a principal but the Permissions or Roles are missing", this.ClassName, "OnAuthorization");
                    context.Result = new StatusCodeResult(403); //Access denied for Mvc Web
                }
            }
            catch (Exception ex)
            {
                // Any failure while checking is answered with 500 instead of letting the request
                // reach the action.
                context.Result = new StatusCodeResult(500);
                VGTrace.TraceException(ex);
            }
        }
    }
}
