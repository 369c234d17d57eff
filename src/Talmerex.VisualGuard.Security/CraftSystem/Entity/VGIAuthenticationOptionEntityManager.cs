using System;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>Storage of the authentication options of the repository.</summary>
    public interface VGIAuthenticationOptionEntityManager : VGIEntityManager<VGAuthenticationOptionInformation>
    {
    }
}
