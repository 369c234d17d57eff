using System;
using System.Security;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Declarative form of <see cref="VGPrincipalPermission"/>: Type (User by default) with a Name or a
    /// RepositoryId (the id, as a Guid string); Authenticated (true by default) requires an
    /// authenticated identity.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class VGPrincipalPermissionAttribute : CodeAccessSecurityAttribute
    {
        public VGPrincipalPermissionAttribute(SecurityAction action) : base(action)
        {
            Type = VGPermissionType.User;
            Authenticated = true;
        }

        public string Name { get; set; }

        public string RepositoryId { get; set; }

        public VGPermissionType Type { get; set; }

        public bool Authenticated { get; set; }

        public override IPermission CreatePermission()
        {
            if (Unrestricted)
                return new VGPrincipalPermission(PermissionState.Unrestricted);
            if (Name != null)
                return new VGPrincipalPermission(Name, Type, Authenticated);
            return new VGPrincipalPermission(RepositoryId == null ? Guid.Empty : new Guid(RepositoryId), Type, Authenticated);
        }
    }
}
