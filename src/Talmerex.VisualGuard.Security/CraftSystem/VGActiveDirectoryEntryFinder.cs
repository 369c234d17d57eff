/*
 * Lists two entry-finding options: Default is 0 and GetSingleEntity is 1.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    public enum VGActiveDirectoryEntryFinder
    {
        Default,
        GetSingleEntity,
    }
}
