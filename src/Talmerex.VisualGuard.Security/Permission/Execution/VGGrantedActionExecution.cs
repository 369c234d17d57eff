using System;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    /// <summary>
    /// Pairs a granted action with the permission that granted it, so failures can name both. A
    /// null Permission is shown as SR.NoneText.
    /// </summary>
    internal sealed class VGGrantedActionExecution
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="permission"></param>
        /// <param name="action"></param>
        internal VGGrantedActionExecution(VGIGrantedPermission permission, VGGrantedAction action)
        {
            this.Permission = permission;
            this.Action = action;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Permission of Action
        /// </summary>
        internal VGIGrantedPermission Permission { get; set; }

        /// <summary>
        /// Action granted by the Permission
        /// </summary>
        internal VGGrantedAction Action { get; set; }
        #endregion
    }
}
