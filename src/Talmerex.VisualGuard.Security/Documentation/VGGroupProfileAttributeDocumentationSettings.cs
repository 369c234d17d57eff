
/*
 * Group profile-attribute options; adds nothing to the two base flags.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGGroupProfileAttributeDocumentationSettings : VGDocumentationSettingsBase
    {
    }
}
