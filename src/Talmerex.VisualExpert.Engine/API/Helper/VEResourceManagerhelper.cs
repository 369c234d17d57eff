/*
 * Looks up localized strings through System.Resources.ResourceManager, from per-language resource
 * classes and from a shared common resource class. The one-argument overload uses the current user
 * language. Each call builds a new ResourceManager for the chosen resource type. If a lookup
 * throws, the exception is traced and the identifier itself is returned, so callers get a readable
 * fallback instead of an exception.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Text;
using Talmerex.VisualExpert.Engine.LanguageTranslationResources;
using Talmerex.VisualExpert.Engine.Resources;

namespace Talmerex.VisualExpert.Engine.API.Helper
{
    public static class VEResourceManagerHelper
    {
        public static string GetResourceValue(string identifier)
        {
            return GetResourceValue(identifier, VEUserLanguage.CurrentLanguage);
        }

        public static string GetResourceValue(string identifier, UserLanguage userLanguage)
        {
            try
            {
                string v = string.Empty;

                // Only EN, FR, JA and ES are mapped. Any other language leaves v empty, so the
                // result is an empty string, not the identifier.
                switch (userLanguage)
                {
                    case UserLanguage.EN:
                        var vManagerEnglish = new System.Resources.ResourceManager(typeof(EnglishTranslation));
                        // ResourceManager.GetString returns null for a missing key, so a key
                        // absent from a resource set yields null rather than the identifier
                        // fallback.
                        v = vManagerEnglish.GetString(identifier);
                        break;
                    case UserLanguage.FR:
                        var vManagerFrench = new System.Resources.ResourceManager(typeof(FrenchTranslation));
                        v = vManagerFrench.GetString(identifier);
                        break;
                    case UserLanguage.JA:
                        var vManagerJapanese = new System.Resources.ResourceManager(typeof(JapaneseTranslation));
                        v = vManagerJapanese.GetString(identifier);
                        break;
                    case UserLanguage.ES:
                        var vManagerSpanish= new System.Resources.ResourceManager(typeof(SpanishTranslation));
                        v = vManagerSpanish.GetString(identifier);
                        break;
                    default:
                        break;
                }

                return v;

            }
            catch (Exception vException)
            {
                VETraceHelper.WriteException(vException);
            }

            return identifier;
        }

        public static string GetCommonResourceValue(string identifier)
        {
            try
            {
                // As with the language lookups, a missing key gives null; the identifier comes
                // back only when an exception is thrown.
                var vManager = new System.Resources.ResourceManager(typeof(VECommonResources));
                var v = vManager.GetString(identifier);
                return v;

            }
            catch (Exception vException)
            {
                VETraceHelper.WriteException(vException);
            }

            return identifier;
        }

        /// <summary>
        /// Returns the resource as an object, which may be a non-string resource. On failure the
        /// identifier string is returned in its place, so callers cannot assume the result has the
        /// resource's type.
        /// </summary>
        public static object GetCommonResourceObject(string identifier)
        {
            try
            {
                var vManager = new System.Resources.ResourceManager(typeof(VECommonResources));
                var v = vManager.GetObject(identifier);
                return v;

            }
            catch (Exception vException)
            {
                VETraceHelper.WriteException(vException);
            }

            return identifier;
        }
    }
}
