using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// What VGWebLoginForm keeps in its view state between the post-backs of the role and group
    /// selection: the selection modes of the application and the roles and groups chosen so far.
    /// </summary>
    [Serializable]
    public class VGSelectionModeStorage
    {
        public VGSelectionModeStorage()
        {
            SelectedRoles = new List<VGGrantedRole>();
            SelectedGroups = new List<VGContextualGroup>();
        }

        public VGRoleSelectionMode RoleSelectionMode { get; set; }

        public VGGroupSelectionMode GroupSelectionMode { get; set; }

        public List<VGGrantedRole> SelectedRoles { get; set; }

        public List<VGContextualGroup> SelectedGroups { get; set; }
    }
}
