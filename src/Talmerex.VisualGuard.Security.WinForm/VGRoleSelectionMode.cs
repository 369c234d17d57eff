using System;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Defines the possible behaviors for user's role selection.
    /// </summary>
    [Obsolete("This enum is obsolete now, Please use Talmerex.VisualGuard.Security.App.VGRoleSelectionMode enum for the same.", true)]
    public enum VGRoleSelectionMode
    {
        /// <summary>
        /// User has only one role.
        /// </summary>        
        OnlyOneRole,

        /// <summary>
        /// User may have multiple roles and assigned role will be picked automatically.
        /// </summary>
        MultipleRoles,

        /// <summary>
        /// User has to select one or many roles. 
        /// </summary>
        NoSelection
    }
}
