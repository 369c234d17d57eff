/*
 * Records which groups and roles are selected for an authorization, each as a selection mode plus
 * a list of Guid identifiers.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.Token
{
    [Serializable()]
    internal class VGAuthorizationSelectionInformation
    {
        /// <summary>
        /// Starts with both modes None and empty lists, so the lists are non-null until a setter
        /// replaces them.
        /// </summary>
        internal VGAuthorizationSelectionInformation()
        {
            GroupSelectionMode = VGGroupSelectionMode.None;
            SelectedGroups = new List<Guid>();
            RoleSelectionMode = VGRoleSelectionMode.None;
            SelectedRoles = new List<Guid>();
        }
        internal VGGroupSelectionMode GroupSelectionMode
        {
            get;
            set;
        }

        internal List<Guid> SelectedGroups
        {
            get;
            set;
        }

        internal VGRoleSelectionMode RoleSelectionMode
        {
            get;
            set;
        }

        internal List<Guid> SelectedRoles
        {
            get;
            set;
        }
    }
}
