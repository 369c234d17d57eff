/*
 * Checks a VisualGuard principal demand against Thread.CurrentPrincipal. A constructor fixes one
 * check, IsGranted decides it, and Demand turns a refusal into ThrowSecurityException. The
 * IPermission set operations rest on IsSubsetOf, which treats two restricted permissions as
 * related only when every field agrees. Intersect and Union therefore fall back to null or to an
 * unrestricted permission for unrelated demands. ToXml writes the state, while FromXml does not
 * read it back.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Threading;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Demand on the principal of the current thread, as PrincipalPermission does for roles: an
    /// authenticated user (Type User, optionally by name or repository id), a role or a permission
    /// (Type Role/Permission, by name or id) of a VisualGuard principal. An unrestricted permission
    /// always passes. A failed demand calls ThrowSecurityException, which hosts may override.
    /// </summary>
    [Serializable]
    public class VGPrincipalPermission : IPermission, IUnrestrictedPermission
    {
        /// <summary>
        /// Set only by the constructors and never changed afterwards.
        /// </summary>
        private readonly bool _unrestricted;
        private readonly string _name;
        private readonly Guid _id;
        private readonly VGPermissionType _type;
        private readonly bool _isAuthenticated;

        /// <summary>
        /// A restricted instance from this constructor has type None and no authentication flag, so
        /// it grants any principal that has an identity.
        /// </summary>
        public VGPrincipalPermission(PermissionState state)
        {
            _unrestricted = state == PermissionState.Unrestricted;
            _type = VGPermissionType.None;
        }

        /// <summary>
        /// With a null name the checks use the id, which stays Guid.Empty here; for User this
        /// accepts any authenticated VisualGuard principal.
        /// </summary>
        public VGPrincipalPermission(string name, VGPermissionType type, bool isAuthenticated)
        {
            _name = name;
            _type = type;
            _isAuthenticated = isAuthenticated;
        }

        public VGPrincipalPermission(Guid id, VGPermissionType type, bool isAuthenticated)
        {
            _id = id;
            _type = type;
            _isAuthenticated = isAuthenticated;
        }

        public bool IsUnrestricted()
        {
            return _unrestricted;
        }

        /// <summary>True when the principal satisfies this permission.</summary>
        public bool IsGranted(IPrincipal principal)
        {
            if (_unrestricted)
                return true;
            if (principal == null || principal.Identity == null)
                return false;
            // A User demand always needs an authenticated identity, even when isAuthenticated was
            // false.
            if ((_isAuthenticated || _type == VGPermissionType.User) && !principal.Identity.IsAuthenticated)
                return false;
            VGIPrincipal vgPrincipal = principal as VGIPrincipal;
            switch (_type)
            {
                case VGPermissionType.User:
                    if (vgPrincipal == null)
                        return false;
                    if (_name != null)
                        return string.Equals(principal.Identity.Name, _name, StringComparison.OrdinalIgnoreCase);
                    // With no id, every authenticated VisualGuard principal passes; otherwise
                    // RepositoryId is compared, ignoring case, with the Guid in its default
                    // hyphenated form.
                    return _id == Guid.Empty || string.Equals(vgPrincipal.RepositoryId, _id.ToString(), StringComparison.OrdinalIgnoreCase);
                case VGPermissionType.Role:
                    return vgPrincipal != null && (_name != null ? vgPrincipal.IsInRole(_name) : vgPrincipal.IsInRole(_id));
                case VGPermissionType.Permission:
                    return vgPrincipal != null && (_name != null ? vgPrincipal.HasPermission(_name) : vgPrincipal.HasPermission(_id));
                // None adds no check beyond the identity and authentication steps above.
                default:
                    return true;
            }
        }

        public void Demand()
        {
            // The principal of the calling thread is read on every call, so other threads may get
            // a different result.
            if (!IsGranted(Thread.CurrentPrincipal))
                ThrowSecurityException();
        }

        internal virtual void ThrowSecurityException()
        {
            // The message names the type and the name, or the id when no name is set; a User
            // demand names only an authenticated user.
            throw new SecurityException("Request for the VisualGuard principal permission failed: " + (_type == VGPermissionType.User ? "an authenticated user" : _type + " " + (_name ?? _id.ToString())) + " is required.");
        }

        public IPermission Copy()
        {
            // A shallow copy is enough because every field is a value or a string.
            return (IPermission)MemberwiseClone();
        }

        public IPermission Intersect(IPermission target)
        {
            if (target == null)
                return null;
            // When neither permission is a subset of the other, the result is null.
            if (IsSubsetOf(target))
                return Copy();
            return target.IsSubsetOf(this) ? target.Copy() : null;
        }

        public IPermission Union(IPermission target)
        {
            // A null target or one already contained gives a copy of this; two unrelated
            // restricted demands widen to unrestricted.
            if (target == null || target.IsSubsetOf(this))
                return Copy();
            if (IsSubsetOf(target))
                return target.Copy();
            return new VGPrincipalPermission(PermissionState.Unrestricted);
        }

        public bool IsSubsetOf(IPermission target)
        {
            VGPrincipalPermission other = target as VGPrincipalPermission;
            // Against another permission type, only the empty demand (restricted, type None, no
            // authentication) counts as a subset.
            if (other == null)
                return !_unrestricted && _type == VGPermissionType.None && !_isAuthenticated;
            if (other._unrestricted)
                return true;
            // An authenticated Role demand is a subset of the same Role demand without
            // authentication, but not the reverse.
            return !_unrestricted && _type == other._type && _name == other._name && _id == other._id && (_isAuthenticated || !other._isAuthenticated);
        }

        public SecurityElement ToXml()
        {
            SecurityElement element = new SecurityElement("IPermission");
            // Double quotes become single quotes, since a double quote cannot sit inside the
            // attribute value.
            element.AddAttribute("class", GetType().AssemblyQualifiedName.Replace('"', '\''));
            element.AddAttribute("version", "1");
            if (_unrestricted)
            {
                // An unrestricted permission writes only this flag, with no type, name or id.
                element.AddAttribute("Unrestricted", "true");
                return element;
            }
            element.AddAttribute("Type", _type.ToString());
            element.AddAttribute("Authenticated", _isAuthenticated.ToString());
            // When no name is set, the id is written instead, even when it is Guid.Empty.
            if (_name != null)
                element.AddAttribute("Name", SecurityElement.Escape(_name));
            else
                element.AddAttribute("Id", _id.ToString());
            return element;
        }

        public void FromXml(SecurityElement e)
        {
            throw new NotSupportedException("VGPrincipalPermission is created by its constructors or its attribute.");
        }
    }
}
