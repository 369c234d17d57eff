/*
 * Serializable holder for role and group selection data: the two selection modes, full lists of
 * granted roles, granted groups and contextual groups, and the selected subsets. The constructor
 * creates empty lists for the three All lists, while SelectedContextualGroups and
 * SelectedGrantedRoles start null until assigned.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]

    public class VGAppContextInformation
    {
        public VGAppContextInformation()
        {
            AllContextualGroups = new List<VGContextualGroup>();
            AllGrantedGroups = new List<VGGrantedGroup>();
            AllGrantedRoles = new List<VGGrantedRole>();
        }

        public VGRoleSelectionMode RoleSelectionMode { get; set; }

        public VGGroupSelectionMode GroupSelectionMode { get; set; }

        public List<VGGrantedRole> AllGrantedRoles { get; set; }

        public List<VGGrantedGroup> AllGrantedGroups { get; set; }

        public List<VGContextualGroup> AllContextualGroups { get; set; }

        public List<VGContextualGroup> SelectedContextualGroups { get; set; }

        public List<VGGrantedRole> SelectedGrantedRoles { get; set; }
    }
}
