/*
 * Accumulates the result of loading a principal's security: regular roles, special roles,
 * membership roles, groups and granted application ids, each kept once. Roles and groups are keyed
 * by Id and membership roles by application id. The getters return new lists, except
 * GetGrantedApplicationIds, which hands out the stored list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGSecurityLoaded
    {

        internal VGSecurityLoaded()
        {
        }

        #region Inner Propeties

        private Dictionary<Guid, VGGrantedRole> _roles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedRole> _specialRoles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedRole> _membershipRoles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedGroup> _groups = new Dictionary<Guid, VGGrantedGroup>();
        private List<Guid> _lstGrantedAppIds = new List<Guid>();

        #endregion

        #region Methods

        /// <summary>
        /// Membership roles are keyed by RoleId.AppId, so only the first per application is kept;
        /// other special roles keep the first one added per Id.
        /// </summary>
        internal void AddSpecialRole(VGGrantedRole role)
        {
            if (role.IsMembershipRole)
            {
                if (!_membershipRoles.ContainsKey(role.RoleId.AppId))
                {
                    _membershipRoles.Add(role.RoleId.AppId, role);
                }
            }
            else if (!_specialRoles.ContainsKey(role.Id))
            {
                _specialRoles.Add(role.Id, role);
            }
        }

        /// <summary>
        /// The first role per Id wins, except that a user-granted role replaces a stored one that
        /// is not. Example: a role first added as not user granted and then again as user granted
        /// ends up as the second instance.
        /// </summary>
        internal void AddRole(VGGrantedRole role)
        {
            if (!_roles.ContainsKey(role.Id))
            {
                _roles.Add(role.Id, role);
            }
            else if (role.IsUserGranted)
            {
                if (!_roles[role.Id].IsUserGranted)
                {
                    _roles[role.Id] = role;
                }
            }
        }

        /// <summary>
        /// Follows the same rule as AddRole, with IsUserAssign deciding.
        /// </summary>
        internal void AddGroup(VGGrantedGroup group)
        {
            if (!_groups.ContainsKey(group.Id))
            {
                _groups.Add(group.Id, group);
            }
            else if (group.IsUserAssign)
            {
                if (!_groups[group.Id].IsUserAssign)
                {
                    _groups[group.Id] = group;
                }
            }
        }

        internal void AddGrantedApplicationId(Guid appId)
        {
            if (!_lstGrantedAppIds.Contains(appId))
            {
                _lstGrantedAppIds.Add(appId);
            }
        }

        internal List<Guid> GetGrantedApplicationIds()
        {
            // Callers get the live list, so adding to it changes this result.
            return _lstGrantedAppIds;
        }

        internal List<VGGrantedRole> GetSpecialRoles()
        {
            // Special roles come before membership roles in the returned list.
            var lst = new List<VGGrantedRole>(_specialRoles.Values);
            lst.AddRange(_membershipRoles.Values);

            return lst;
        }

        internal List<VGGrantedRole> GetRoles()
        {
            return new List<VGGrantedRole>(_roles.Values);
        }

        internal List<VGGrantedGroup> GetGroups()
        {
            return new List<VGGrantedGroup>(_groups.Values);
        }

        #endregion
    }
}
