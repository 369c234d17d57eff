// Written for the build: CreateProjectWizard's code calls GetLocalizedString(key), which no piece of the class
// declared; it gives the key's text in the current language, as the rest of the UI does through TranslationManager.
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CreateProjectWizard
    {
        private string GetLocalizedString(string key)
        {
            return TranslationManager.Instance.Translate(key).ToString();
        }
    }
}
