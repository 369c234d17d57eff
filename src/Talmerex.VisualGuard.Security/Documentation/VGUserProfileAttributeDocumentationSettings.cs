
/*
 * User profile-attribute options; just the two inherited base flags.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGUserProfileAttributeDocumentationSettings : VGDocumentationSettingsBase
    {
    }
}
