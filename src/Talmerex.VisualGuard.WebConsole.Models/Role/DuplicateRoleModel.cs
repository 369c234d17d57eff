using System;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.Security.Membership;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.WebConsole.Models.Common;

namespace Talmerex.VisualGuard.WebConsole.Models.Role
{
    /// <summary>
    /// Class to find the roles of the application manager
    /// </summary>
    public class DuplicateRoleModel : RoleModel
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DuplicateRoleModel() { }

        /// <summary>
        /// Copies the role through the base constructor, then adjusts the name for shared roles
        /// only. The role and its Name must not be null, because the name is read here.
        /// </summary>
        public DuplicateRoleModel(VGRole role) 
            : base(role)
        {
            if(role.IsSharedRole)
            {
                // A role that is not shared keeps its name even when that name begins with '#'.
                if(role.Name.StartsWith("#"))
                {
                    // TrimStart strips every leading '#', not just one. For example, "##Sales"
                    // becomes "Sales", while "Sa#les" is left unchanged.
                    this.Name = role.Name.TrimStart(new char[] { '#' });
                }
            }
        }

        #endregion

        #region Model Properties

        /// <summary>
        /// Gets or sets a boolean indicating if we can duplicate the group link of the original role to the newly created one
        /// </summary>
        public bool IsGrantIdenticalGroupsToRole { get; set; } = true;

        /// <summary>
        /// Gets or sets a boolean indicating if we can duplicate the user link of the original role to the newly created one
        /// </summary>
        public bool IsGrantIdenticalUsersToRole { get; set; } = true;

        /// <summary>
        /// Gets or sets a boolean indicating if we can duplicate the permission set link of the original role to the newly created one
        /// </summary>
        public bool IsGrantIdenticalPermissionSetsToRole { get; set; } = true;

        /// <summary>
        /// Gets or sets a boolean indicating if we can duplicate the permission link of the original role to the newly created one
        /// </summary>
        public bool IsGrantIdenticalPermissionsToRole { get; set; } = true;

        /// <summary>
        /// Gets or sets a boolean indicating if we can duplicate the profile link of the original role to the newly created one
        /// </summary>
        public bool IsGrantIdenticalProfileToRole { get; set; } = true;

        #endregion

        #region Model extra properties

        /// <summary>
        /// If the Current Login Member as permission to grant permission set at least one.
        /// </summary>
        public bool CanGrantRevokePermissionSetToRole { get; set; }

        /// <summary>
        /// If the Current Login Member as permission to grant permission at least one.
        /// </summary>
        public bool CanGrantRevokePermissionToRole { get; set; }

        #endregion
    }
}
