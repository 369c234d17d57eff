using System;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>Storage of the identity servers of the repository.</summary>
    public interface VGIIdentityServerEntityManager : VGIEntityManager<VGIdentityServerInformation>
    {
    }
}
