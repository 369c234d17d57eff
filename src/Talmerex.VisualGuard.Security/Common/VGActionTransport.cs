using System;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Allows to transport an action and associated permission from process to view.
    /// </summary>
    [Serializable]
    public class VGActionTransport
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="action">Action to treat.</param>
        /// <param name="permission">Permission to verify.</param>
        /// <param name="processorProvider">Provider of application processor.</param>
        public VGActionTransport(VGGrantedAction action, VGIGrantedPermission permission, VGIApplicationProcessorProvider processorProvider)
        {
            this.Action = action;
            this.Permission = permission;
            this.ApplicationProcessorProvider = processorProvider;
        }

        /// <summary>
        /// Action to treat.
        /// </summary>
        public VGGrantedAction Action { get; set; }

        /// <summary>
        /// Permission to verify.
        /// </summary>
        public VGIGrantedPermission Permission { get; set; }

        /// <summary>
        /// Provider of application processor.
        /// </summary>
        public VGIApplicationProcessorProvider ApplicationProcessorProvider { get; set; }
    }
}
