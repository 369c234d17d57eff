/*
 * Translates keys by looking them up in a XAML resource dictionary that is loaded for the selected
 * language. The constructor loads English, so a dictionary is always present before Translate is
 * first called. SetLanguage replaces the current dictionary with a new one whose Source points to
 * one of four packed dictionary files. It lowercases the culture name, and any name other than
 * "es", "ja" or "fr" falls back to English. A regional name such as "fr-FR" becomes "fr-fr", so it
 * also gets English. Translate marks missing keys instead of failing and returns null when the
 * lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Globalization
{
    public class VETranslationProvider : ITranslationProvider
    {
        /// <summary>
        /// Not read or written anywhere in this class; each SetLanguage builds a fresh dictionary
        /// instead of caching one per culture.
        /// </summary>
        private Dictionary<CultureInfo, ResourceDictionary> _languages = new Dictionary<CultureInfo, ResourceDictionary>();
        private ResourceDictionary _currentLanguage = null;

        public VETranslationProvider()
        {
            this.SetLanguage(new CultureInfo("en"));
        }

        public object Translate(string key)
        {
            try
            {
                if (!_currentLanguage.Contains(key))
                {
                    // A missing key comes back wrapped in exclamation marks, for example
                    // "VEU_TitleVE7" becomes "!VEU_TitleVE7!", so untranslated text shows up in
                    // the UI.
                    return "!" + key + "!";
                }

                return _currentLanguage[key].ToString();
            }
            catch (Exception)
            {
                // Any exception during the lookup, such as a stored null value failing ToString,
                // turns into a null result, which callers receive as the translation.
                return null;
            }

        }

        public IEnumerable<CultureInfo> Languages
        {
            get
            {
                // The four cultures listed here match the four cases handled by SetLanguage once
                // lowercased.
                yield return new CultureInfo("En");
                yield return new CultureInfo("Fr");
                yield return new CultureInfo("Ja");
                yield return new CultureInfo("Es");
            }
        }

        public void SetLanguage(CultureInfo culture)
        {
            // Setting Source below loads the XAML dictionary right away, so a bad path would throw
            // here, not later in Translate.
            _currentLanguage = new ResourceDictionary();
            switch (culture.Name.ToLowerInvariant())
            {
                case "es":
                    _currentLanguage.Source = new Uri("/Talmerex.VisualExpert.Console;component/LanguageResourceDictionary/SpanishDictionary.xaml", UriKind.RelativeOrAbsolute);
                    break;
                case "ja":
                    _currentLanguage.Source = new Uri("/Talmerex.VisualExpert.Console;component/LanguageResourceDictionary/JapaneseDictionary.xaml", UriKind.RelativeOrAbsolute);
                    break;
                case "fr":
                    _currentLanguage.Source = new Uri("/Talmerex.VisualExpert.Console;component/LanguageResourceDictionary/FrenchDictionary.xaml", UriKind.RelativeOrAbsolute);
                    break;
                case "en":
                // Both "en" and any unmatched name load the English dictionary.
                default:
                    _currentLanguage.Source = new Uri("/Talmerex.VisualExpert.Console;component/LanguageResourceDictionary/EnglishDictionary.xaml", UriKind.RelativeOrAbsolute);
                    break;
            }

        }
    }
}
