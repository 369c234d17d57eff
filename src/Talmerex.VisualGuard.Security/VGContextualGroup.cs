using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Contextual group a user can choose for the session, with the ids of the granted groups
    /// (itself and the groups below it) that the choice switches on.
    /// </summary>
    [Serializable]
    public sealed class VGContextualGroup
    {
        public VGContextualGroup(VGGrantedGroup group, VGGroupSelectionDisplayMode displayMode)
        {
            if (group == null)
                throw new ArgumentNullException("group");
            Id = group.Id;
            Name = group.Name;
            ParentId = group.ParentId;
            DisplayName = displayMode == VGGroupSelectionDisplayMode.FriendlyName && !string.IsNullOrEmpty(group.DisplayName) ? group.DisplayName : group.Name;
            ActiveGroups = new List<Guid> { group.Id };
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string DisplayName { get; private set; }
        public Guid ParentId { get; private set; }

        /// <summary>True when the group is the one selected for the session.</summary>
        public bool IsActive { get; set; }

        /// <summary>Ids of the granted groups that become active when this group is selected.</summary>
        public List<Guid> ActiveGroups { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
