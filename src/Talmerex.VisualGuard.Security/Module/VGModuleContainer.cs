using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Pairs a module's description with its list of sources. Marked serializable so that
    /// containers can be persisted with the module list.
    /// </summary>
    [Serializable()]
    internal class VGModuleContainer
    {
        internal VGModuleContainer()
        {
            // ModuleSource starts as an empty list, never null, so callers can add to it right
            // away.
            ModuleSource = new List<VGModuleSourceInformation>();
        }

        /// <summary>
        /// Get module name.
        /// </summary>
        /// <value>Module name.</value>
        public string Name
        {
            // Throws if Module has not been assigned yet, since the constructor leaves it null.
            get { return this.Module.Name; }
        }

        /// <summary>
        /// Get or set Module.
        /// </summary>
        /// <value>New Module value.</value>
        /// <returns>The current Module value.</returns>
        internal VGModuleInformation Module
        {
            get;
            set;
        }

        internal List<VGModuleSourceInformation> ModuleSource
        {
            get;
            set;
        }
    }
}
