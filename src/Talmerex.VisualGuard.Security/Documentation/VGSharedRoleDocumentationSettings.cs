/*
 * Shared-role options; they derive from the role options and have the same flags.
 */
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGSharedRoleDocumentationSettings : VGRoleDocumentationSettings
    {
    }
}
