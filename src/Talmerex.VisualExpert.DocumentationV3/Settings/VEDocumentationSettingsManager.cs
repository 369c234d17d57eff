/*
 * Declares VEDocumentationSettingsManager as a public class with no members.
 */
namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
    public class VEDocumentationSettingsManager
    {
    }
}
