using System;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>Options of the duplication of a user account.</summary>
    public class VGDuplicateUserEventArgs : EventArgs
    {
        /// <summary>True when the new user gets the roles of the user it is copied from.</summary>
        public bool IsGrantIdenticalRolesToUser { get; set; }

        /// <summary>True when the new user is put in the groups of the user it is copied from.</summary>
        public bool IsAssignIdenticalGroupsToUser { get; set; }
    }
}
