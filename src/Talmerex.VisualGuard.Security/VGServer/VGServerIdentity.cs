/*
 * Serializable internal identity type whose constructor accepts an IIdentity but keeps nothing
 * from it.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.VGServer
{
    [Serializable]
    internal class VGServerIdentity
    {
        internal VGServerIdentity(IIdentity identity)
        {

        }
    }
}
