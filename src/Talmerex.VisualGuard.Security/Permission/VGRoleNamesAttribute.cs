/*
 * Exposes the role names of the current principal as a read-only permission argument. Value reads
 * VGSecurityManager.Runtime on every access, so it follows whichever principal is loaded at that
 * moment. A single instance is handed out by GetInstance, and Clone returns that same object.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Action;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Standard permission argument "RoleNames": the names of the roles (comma separated) of the principal whose security the default
    /// runtime loaded (null when no principal is loaded). Read-only, one shared instance; its id
    /// is VGParameterizedValue.RoleNamesArgumentId.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGRoleNamesAttribute : VGIPermissionAttribute, ICloneable
    {
        /// <summary>
        /// The private constructor means this is the only instance.
        /// </summary>
        private static readonly VGRoleNamesAttribute instance = new VGRoleNamesAttribute();

        private VGRoleNamesAttribute()
        {
        }

        public string Name
        {
            get { return VGParameterizedValue.RoleNamesArgumentName; }
        }

        public string Description
        {
            get { return "The names of the roles of the current principal"; }
        }

        public object Value
        {
            get
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                VGIPrincipal principal = runtime == null ? null : runtime.Principal;
                if (principal == null)
                    return null;
                // A null role list counts as empty and gives "", so "" means a principal without
                // roles while null means no principal; roles Admin and Sales give "Admin,Sales".
                VGGrantedRole[] roles = principal.Roles ?? new VGGrantedRole[0];
                return string.Join(",", Array.ConvertAll(roles, r => r.Name));
            }
            // The value comes from the runtime only; assigning it always throws.
            set { throw new NotSupportedException(); }
        }

        public Type ValueType
        {
            get { return typeof(string); }
        }

        public Guid Id
        {
            get { return VGParameterizedValue.RoleNamesArgumentId; }
        }

        public override string ToString()
        {
            // Calls Value, so the text reflects the principal loaded when ToString runs.
            return string.Format("{0} ({1}, {2})", Name, Description, Value);
        }

        object ICloneable.Clone()
        {
            // The object has no state of its own, so returning itself serves as a copy.
            return this;
        }

        internal static VGRoleNamesAttribute GetInstance()
        {
            return instance;
        }
    }
}
