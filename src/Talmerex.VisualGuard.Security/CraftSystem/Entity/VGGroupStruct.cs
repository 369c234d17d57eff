using System;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>
    /// This class represent the Group data without the name or the description
    /// </summary>
    public class VGGroupStruct
    {
        /// <summary>
        /// Id of the Group
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a plain string; nothing in this class checks its format.
        /// </summary>
        public string HierarchyCode
        {
            get;
            set;
        }    
    }
}
