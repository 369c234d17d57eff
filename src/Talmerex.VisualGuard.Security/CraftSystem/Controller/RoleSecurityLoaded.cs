using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// This class contains all roles parsed during a security information loading.
    /// </summary>
    class RoleSecurityLoaded
    {
        #region Variables

        /// <summary>
        /// Keyed by role id, so a role seen again during loading keeps its first instance.
        /// </summary>
        private Dictionary<Guid, VGGrantedRole> _roles = new Dictionary<Guid, VGGrantedRole>();
        /// <summary>
        /// Special roles are tracked separately from ordinary roles, so the same id can appear in
        /// both.
        /// </summary>
        private Dictionary<Guid, VGGrantedRole> _specialRoles = new Dictionary<Guid, VGGrantedRole>();

        #endregion

        /// <summary>
        /// Creates an instance of RoleSecurityLoaded class.
        /// </summary>
        internal RoleSecurityLoaded(){}

        #region Get/Set Method

        /// <summary>
        /// Add special role to RoleSecurityLoaded.
        /// </summary>
        /// <param name="role">VGGrantedRole.</param>
        internal void AddSpecialRole(VGGrantedRole role)
        {
            // Duplicates are ignored silently. A null role throws when its Id is read.
            if (!_specialRoles.ContainsKey(role.Id))
            {
                _specialRoles.Add(role.Id, role);
            }
        }

        /// <summary>
        /// Add role to RoleSecurityLoaded.
        /// </summary>
        /// <param name="role">VGGrantedRole.</param>
        internal void AddRole(VGGrantedRole role)
        {
            // The first role added with a given id wins, and later duplicates are dropped.
            if (!_roles.ContainsKey(role.Id))
            {
                _roles.Add(role.Id, role);
            }
        }

        /// <summary>
        /// Get special roles.
        /// </summary>
        /// <returns>List of VGGrantedRole.</returns>
        internal List<VGGrantedRole> GetSpecialRoles()
        {
            // Returns a copy, so callers can change the list without touching the stored set. The
            // order follows the dictionary and is not guaranteed.
            return new List<VGGrantedRole>(_specialRoles.Values);
        }

        /// <summary>
        /// Get roles.
        /// </summary>
        /// <returns>List of VGGrantedRole.</returns>
        internal List<VGGrantedRole> GetRoles()
        {
            return new List<VGGrantedRole>(_roles.Values);
        }

        #endregion
    }
}
