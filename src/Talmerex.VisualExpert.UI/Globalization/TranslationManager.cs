using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Talmerex.VisualExpert.UI.Globalization
{
    /// <summary>
    /// The UI's one translation service: Translate(key) through the provider of the current language;
    /// setting CurrentLanguage loads that language and raises LanguageChanged (TranslationData listens
    /// through LanguageChangedEventManager). Written from its callers.
    /// </summary>
    public class TranslationManager
    {
        private static TranslationManager _translationManager;

        public event EventHandler LanguageChanged;

        public static TranslationManager Instance
        {
            get
            {
                if (_translationManager == null)
                    _translationManager = new TranslationManager { TranslationProvider = new VETranslationProvider() };
                return _translationManager;
            }
        }

        public ITranslationProvider TranslationProvider { get; set; }

        /// <summary>Header texts of the macro groups the user collapsed (kept across a language change).</summary>
        public List<string> CollapsedGroupItem { get; set; }

        public CultureInfo CurrentLanguage
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                if (!value.Equals(Thread.CurrentThread.CurrentUICulture))
                {
                    Thread.CurrentThread.CurrentUICulture = value;
                    TranslationProvider?.SetLanguage(value);
                    LanguageChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public IEnumerable<CultureInfo> Languages
        {
            get { return TranslationProvider != null ? TranslationProvider.Languages : Enumerable.Empty<CultureInfo>(); }
        }

        /// <summary>Without a provider or a text, the key shows between '!' as the provider does for a missing key.</summary>
        public object Translate(string key)
        {
            object translatedValue = TranslationProvider?.Translate(key);
            return translatedValue ?? string.Format("!{0}!", key);
        }
    }
}
