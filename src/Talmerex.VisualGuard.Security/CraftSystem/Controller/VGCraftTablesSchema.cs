/*
 * Declares a public class that has no members and holds no state.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so instances carry no data.
    /// </summary>
    public class VGCraftTablesSchema
    {
    }
}
