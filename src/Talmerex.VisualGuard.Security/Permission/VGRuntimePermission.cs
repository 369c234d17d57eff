/*
 * Pairs a granted permission with the principal it was granted to and forwards every
 * VGIGrantedPermission member to the wrapped permission. Principal is the only state of its own;
 * all reads, PrepareActions and the Attributes setter go straight to the wrapped object, so
 * changes made through this wrapper show on the wrapped permission as well.
 */
using System;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// A granted permission of a principal during the session: the permission itself with the
    /// principal it was granted to, which the expressions of dynamic permissions can read.
    /// </summary>
    [Serializable]
    public sealed class VGRuntimePermission : VGIGrantedPermission
    {
        /// <summary>
        /// Never null, since the constructor rejects a null permission.
        /// </summary>
        private readonly VGIGrantedPermission _permission;

        /// <summary>
        /// Only the permission is checked; a null principal is accepted and stored as is.
        /// </summary>
        internal VGRuntimePermission(VGPrincipal principal, VGIGrantedPermission permission)
        {
            if (permission == null)
                throw new ArgumentNullException("permission");
            Principal = principal;
            _permission = permission;
        }

        /// <summary>Principal the permission is granted to.</summary>
        public VGPrincipal Principal { get; private set; }

        /// <summary>The granted permission this object stands for.</summary>
        internal VGIGrantedPermission GrantedPermission { get { return _permission; } }

        public VGPermissionAttributeCollection GetStandardAttributes() { return _permission.GetStandardAttributes(); }
        public bool IsBuiltIn { get { return _permission.IsBuiltIn; } }
        /// <summary>
        /// The setter writes through, replacing the attributes on the wrapped permission itself.
        /// </summary>
        public VGPermissionAttributeCollection Attributes { get { return _permission.Attributes; } set { _permission.Attributes = value; } }
        public VGIGrantedAction[] Actions { get { return _permission.Actions; } }
        public VGIPermissionSet Owner { get { return _permission.Owner; } }
        public void PrepareActions() { _permission.PrepareActions(); }
        public int FullNameHashCode { get { return _permission.FullNameHashCode; } }
        public VGIPermissionInformation Permission { get { return _permission.Permission; } }
        public Guid Id { get { return _permission.Id; } }
        public Guid IdOrOriginalId { get { return _permission.IdOrOriginalId; } }
        public string Name { get { return _permission.Name; } }
        public string FullName { get { return _permission.FullName; } }
        public string Description { get { return _permission.Description; } }
        public object this[string name] { get { return _permission[name]; } }
        public Guid OriginalId { get { return _permission.OriginalId; } }

        public object Clone()
        {
            // Clones the wrapped permission but keeps the same principal object, so both wrappers
            // refer to one principal.
            return new VGRuntimePermission(Principal, (VGIGrantedPermission)_permission.Clone());
        }

        public override string ToString()
        {
            // Shows the wrapped permission's full name.
            return FullName;
        }
    }
}
