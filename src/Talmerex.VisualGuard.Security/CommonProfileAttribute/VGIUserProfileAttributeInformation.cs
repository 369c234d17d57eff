/*
 * Declares an empty interface with no members to implement.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    public interface VGIUserProfileAttributeInformation
    {
    }
}
