/*
 * Exposes the repository id of the current principal as a read-only permission argument. Value
 * reads VGSecurityManager.Runtime on every access and returns null when no runtime or principal is
 * loaded. A single instance is handed out by GetInstance, and Clone returns that same object.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Action;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Standard permission argument "UserId": the repository id of the principal whose security the default
    /// runtime loaded (null when no principal is loaded). Read-only, one shared instance; its id
    /// is VGParameterizedValue.UserIdArgumentId.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGUserIdAttribute : VGIPermissionAttribute, ICloneable
    {
        /// <summary>
        /// The private constructor means this is the only instance.
        /// </summary>
        private static readonly VGUserIdAttribute instance = new VGUserIdAttribute();

        private VGUserIdAttribute()
        {
        }

        public string Name
        {
            get { return VGParameterizedValue.UserIdArgumentName; }
        }

        public string Description
        {
            get { return "The repository id of the current principal"; }
        }

        public object Value
        {
            get
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                VGIPrincipal principal = runtime == null ? null : runtime.Principal;
                if (principal == null)
                    return null;
                // The value is the principal's RepositoryId as stored, matching the declared
                // ValueType of string.
                return principal.RepositoryId;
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
            get { return VGParameterizedValue.UserIdArgumentId; }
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

        internal static VGUserIdAttribute GetInstance()
        {
            return instance;
        }
    }
}
