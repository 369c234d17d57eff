using System.Collections.Generic;
using System.Globalization;

namespace Talmerex.VisualExpert.UI.Globalization
{
    /// <summary>
    /// Source of the UI's texts (VETranslationProvider: one language dictionary at a time).
    /// </summary>
    public interface ITranslationProvider
    {
        object Translate(string key);

        IEnumerable<CultureInfo> Languages { get; }

        void SetLanguage(CultureInfo culture);
    }
}
