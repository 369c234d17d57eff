using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Represents the information of a role.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIRoleInformation : ICloneable, VGINamedInformation, VGIInformation, ISerializable, VGISupportVersioning
    {
        /// <summary>
        /// Gets the application of the role.
        /// </summary>
        Guid Application { get; }

        /// <summary>
        /// Gets or sets the permission sets of the role.
        /// </summary>
        Guid[] PermissionSets { get; set; }

        /// <summary>
        /// Gets or sets the description of the role.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets a value indicating whether the role is shared.
        /// </summary>
        bool IsSharedRole { get; }

        /// <summary>
        /// Gets the identifier of the role.
        /// </summary>
        VGRoleId RoleId { get; }

        /// <summary>
        /// Clones the role.
        /// </summary>
        /// <returns>The cloned role.</returns>
        new VGIRoleInformation Clone();

        /// <summary>
        /// Gets or sets the profile values of the role.
        /// </summary>
        Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection ProfileValueCollection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the role can be granted to a user.
        /// </summary>
        bool CanBeGrantedToUser { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the role can be granted to a group.
        /// </summary>
        bool CanBeGrantedToGroup { get; set; }

        /// <summary>
        /// Gets or sets the granted permissions of the role.
        /// </summary>
        VGIGrantedPermission[] GrantedPermissions { get; set; }
    }
}
