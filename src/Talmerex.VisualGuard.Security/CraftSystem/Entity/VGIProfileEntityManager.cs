using System;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>Storage of the user profile attributes of the repository.</summary>
    public interface VGIProfileEntityManager : VGIEntityManager<VGProfileAttributeInformation>
    {
    }
}
