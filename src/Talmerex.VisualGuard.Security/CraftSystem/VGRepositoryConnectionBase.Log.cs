using System;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    public abstract partial class VGRepositoryConnectionBase
    {
        /// <summary>True when the storage updates rows in place instead of delete and insert.</summary>
        public abstract bool UseUpdateMethod { get; }

        /// <summary>True when the storage has been checked (schema version and rights).</summary>
        public abstract bool IsValidityChecked { get; }

        /// <summary>Reads a user (principal) by its id.</summary>
        public virtual VGIPrincipalInformation GetUserById(string userId)
        {
            return this.VGEntitiesManager.Principal.Get(userId);
        }

        /// <summary>Writes a log entry read from another storage, keeping its own dates.</summary>
        public abstract void ImportLog(VGLogEntry log, VGILogFormatter formatter);
    }
}
