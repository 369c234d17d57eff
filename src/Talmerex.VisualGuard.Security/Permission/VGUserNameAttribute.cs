/*
 * Exposes the name of the current principal as a read-only permission argument. Value reads
 * VGSecurityManager.Runtime on every access and returns null when no runtime or principal is
 * loaded. A single instance is handed out by GetInstance, and Clone returns that same object.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Action;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Standard permission argument "UserName": the name of the principal whose security the default
    /// runtime loaded (null when no principal is loaded). Read-only, one shared instance; its id
    /// is VGParameterizedValue.UserNameArgumentId.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGUserNameAttribute : VGIPermissionAttribute, ICloneable
    {
        /// <summary>
        /// The private constructor means this is the only instance.
        /// </summary>
        private static readonly VGUserNameAttribute instance = new VGUserNameAttribute();

        private VGUserNameAttribute()
        {
        }

        public string Name
        {
            get { return VGParameterizedValue.UserNameArgumentName; }
        }

        public string Description
        {
            get { return "The name of the current principal"; }
        }

        public object Value
        {
            get
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                VGIPrincipal principal = runtime == null ? null : runtime.Principal;
                if (principal == null)
                    return null;
                // A principal without an Identity also gives null, so null covers both that case
                // and no principal at all.
                return principal.Identity == null ? null : principal.Identity.Name;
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
            get { return VGParameterizedValue.UserNameArgumentId; }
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

        internal static VGUserNameAttribute GetInstance()
        {
            return instance;
        }
    }
}
