using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.Profiles;

namespace Talmerex.VisualGuard.Security.Documentation
{
    /// <summary>
    /// Same flags as role settings.
    /// </summary>
    [System.SerializableAttribute()]
    public class VGSharedRoleDocumentationSettings : VGRoleDocumentationSettings
    {
    }
}
