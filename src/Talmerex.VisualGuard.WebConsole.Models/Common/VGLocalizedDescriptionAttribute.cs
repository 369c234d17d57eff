/*
 * Supplies a DescriptionAttribute whose text is looked up in a resource type each time Description
 * is read. Because of this, the text follows the current UI culture rather than being fixed at
 * construction.
 */
using System.ComponentModel;
using System.Resources;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public class VGLocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resource;
        public VGLocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resource = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get
            {
                string displayName = _resource.GetString(_resourceKey);

                if (!string.IsNullOrEmpty(displayName))
                {
                    return displayName;
                }

                // A missing or empty resource yields the key in double brackets, so the key
                // "Title" gives "[[Title]]" and untranslated keys show up on screen.
                return string.Format("[[{0}]]", _resourceKey);
            }
        }
    }
}
