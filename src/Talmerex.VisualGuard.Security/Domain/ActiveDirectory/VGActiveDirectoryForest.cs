using System;
using System.DirectoryServices;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents the active directory forest
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class VGActiveDirectoryForest
    {
        #region Public Member
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        #endregion 
    }
}
