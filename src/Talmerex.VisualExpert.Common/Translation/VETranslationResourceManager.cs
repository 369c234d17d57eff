using System.Resources;

using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Translation.LanguageTranslationResources;

namespace Talmerex.VisualExpert.Common.Translation
{
    /// <summary>
    /// Picks the translation resources of this assembly for a user language.
    /// </summary>
    internal static class VETranslationResourceManager
    {
        internal static ResourceManager GetResourceManager()
        {
            return GetResourceManager(VEUserLanguage.CurrentLanguage);
        }

        internal static ResourceManager GetResourceManager(UserLanguage userLanguage)
        {
            switch (userLanguage)
            {
                case UserLanguage.FR:
                    return FrenchTranslation.ResourceManager;
                case UserLanguage.JA:
                    return JapaneseTranslation.ResourceManager;
                case UserLanguage.ES:
                    return SpanishTranslation.ResourceManager;
                default:
                    return EnglishTranslation.ResourceManager;
            }
        }

        /// <summary>
        /// English resources serve as the fallback when a key is missing from the current language.
        /// </summary>
        internal static ResourceManager GetDefaultResourceManager()
        {
            return EnglishTranslation.ResourceManager;
        }
    }
}
