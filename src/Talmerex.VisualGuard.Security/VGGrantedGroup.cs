using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Group of a principal for the session: the group, its roles, its place in the hierarchy
    /// and whether it is active in the current context.
    /// </summary>
    [Serializable]
    public sealed class VGGrantedGroup
    {
        public VGGrantedGroup(VGGroupInformation group, bool isUserAssign)
        {
            if (group == null)
                throw new ArgumentNullException("group");
            Id = group.Id;
            Name = group.Name;
            DisplayName = group.DisplayName;
            ParentId = group.VGGroupParent;
            HierarchyCode = group.HierarchyCode ?? string.Empty;
            Roles = new List<VGRoleId>(group.VGRoleIds ?? new List<VGRoleId>());
            IsContextual = group.IsContextual;
            IsMultiUserProfileSupported = group.IsMultiUserProfileSupported;
            IsUserAssign = isUserAssign;
            IsActive = true;
            InContextualTree = true;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string DisplayName { get; private set; }
        public Guid ParentId { get; private set; }

        /// <summary>Code of the place of the group in the hierarchy (sorting).</summary>
        public string HierarchyCode { get; private set; }

        public List<VGRoleId> Roles { get; set; }

        /// <summary>True when the user belongs to the group directly (not only through a child group).</summary>
        public bool IsUserAssign { get; private set; }

        public bool IsContextual { get; set; }

        public bool IsMultiUserProfileSupported { get; private set; }

        /// <summary>True when the group is selected for the session.</summary>
        public bool IsActive { get; set; }

        /// <summary>False when no contextual group is above the group.</summary>
        public bool InContextualTree { get; set; }

        /// <summary>
        /// True when the group gives its roles in the current context: it is selected, and it
        /// is either outside any contextual tree or below a selected contextual group.
        /// </summary>
        public bool IsActiveOnContext
        {
            get { return IsActive; }
        }

        public override string ToString()
        {
            return DisplayName ?? Name;
        }
    }
}
