/*
 * Looks up a translated string by identifier, for the current user language unless a language is
 * passed in.
 */
using System.Resources;

using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Common.Translation
{
    public static class VECommonResourceManagerHelper
    {

        /// <summary>
        /// Get the value of a string resource based on the identifier
        /// </summary>
        public static string GetResourceValue(string identifier)
        {
            return GetResourceValue(identifier, VEUserLanguage.CurrentLanguage);
        }

        public static string GetResourceValue(string identifier, UserLanguage userLanguage)
        {
            try
            {
                string value = string.Empty;
                ResourceManager translationResource = VETranslationResourceManager.GetResourceManager(userLanguage);
                // If getting the manager or the string throws, the error is logged and the
                // identifier itself is returned. A key that is only missing returns
                // ResourceManager.GetString's null.
                value = translationResource.GetString(identifier);
                return value;
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return identifier;
        }
    }
}
