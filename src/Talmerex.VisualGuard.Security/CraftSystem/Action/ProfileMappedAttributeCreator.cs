/*
 * Declares a one-member enum whose only value, Default, is 0.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    public enum ProfileMappedAttributeCreator
    {
        Default,
    }
}
