/*
 * Holds a type label, fixed at construction, and a last clean-up time that callers can update
 * afterwards. The class has no logic of its own.
 */
#region

using System;

#endregion

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache.SubCache
{
    internal class VGDistributedTransientDateCache
    {
        #region Internal Constructor

        internal VGDistributedTransientDateCache(DateTime lastCleanUp, string type)
        {
            LastCleanUp = lastCleanUp;
            Type = type;
        }

        #endregion

        #region Internal Properties

        internal string Type { get; private set; }

        internal DateTime LastCleanUp { get; set; }

        #endregion
    }
}
