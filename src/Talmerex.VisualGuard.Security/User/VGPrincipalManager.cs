/*
 * Declares an internal class whose only member is an empty public constructor, so it holds no
 * state.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.User;
using Talmerex.VisualGuard.Security.Common;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.User
{
    internal class VGPrincipalManager
    {
        public VGPrincipalManager()
        {
        }
    }// end of VGPrincipalManager class
}
