using System;
using Talmerex.VisualGuard.Security.Group;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>Storage of the group profile attributes of the repository.</summary>
    public interface VGIGroupProfileEntityManager : VGIEntityManager<VGGroupProfileAttributeInformation>
    {
    }
}
