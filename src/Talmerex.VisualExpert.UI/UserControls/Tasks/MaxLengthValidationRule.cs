/*
 * WPF validation rule that rejects text longer than MaxLength, reporting ErrorMessage in
 * translated form when a translation exists.
 */
using System.Globalization;
using System.Windows.Controls;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Tasks
{
    public class MaxLengthValidationRule : ValidationRule
    {
        public int MaxLength { get; set; }
        public string ErrorMessage { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string input = value?.ToString();

            // Null and empty input always pass; with MaxLength 5, "abcdef" (6 characters) fails.
            if (!string.IsNullOrEmpty(input) && input.Length > MaxLength)
            {
                // A null translation falls back to the raw ErrorMessage text.
                var translatedValue = TranslationManager.Instance.Translate(ErrorMessage)?.ToString();
                return new ValidationResult(false, translatedValue ?? ErrorMessage);
            }

            return ValidationResult.ValidResult;
        }
    }
}
