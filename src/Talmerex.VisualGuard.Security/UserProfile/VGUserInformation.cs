/*
 * Declares an empty public class that has no members or behaviour.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    public class VGUserInformation
    {
    }
}
