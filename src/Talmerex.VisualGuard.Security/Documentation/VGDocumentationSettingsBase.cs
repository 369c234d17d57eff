/*
 * Base for the per-item documentation option classes: ShowProperties and ShowProfileValues, both
 * false until set.
 */
namespace Talmerex.VisualGuard.Security.Documentation
{
    public class VGDocumentationSettingsBase
    {
        public bool ShowProperties
        {
            get;
            set;
        }

        public bool ShowProfileValues
        {
            get;
            set;
        }
    }
}
