/*
 * WPF validation rule that fails on null, empty or whitespace-only values and returns
 * ErrorMessage, translated when possible.
 */
using System.Globalization;
using System.Windows.Controls;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Tasks
{
    public class RequiredValidationRule : ValidationRule
    {
        public string ErrorMessage { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Whitespace counts as missing, so "   " fails the same way null does.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
            {
                var translatedValue = TranslationManager.Instance.Translate(ErrorMessage)?.ToString();
                return new ValidationResult(false,translatedValue ?? ErrorMessage);
            }

            return ValidationResult.ValidResult;
        }
    }
}
