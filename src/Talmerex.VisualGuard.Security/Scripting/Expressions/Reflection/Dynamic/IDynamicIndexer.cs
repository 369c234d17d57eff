/*
 * Declares an empty interface; implementing it requires no members.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
    public interface IDynamicIndexer
    {
    }
}
