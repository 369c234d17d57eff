/*
 * Rejects any value whose text is not an integer, then checks it against MinValue and MaxValue,
 * both bounds inclusive.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System.Globalization;
    using System.Windows.Controls;

    /// <summary>
    /// Validation by range for the numbers
    /// </summary>
    public class RangeValidationRule : ValidationRule
    {
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int cellValue;
            // With MinValue 1 and MaxValue 10, an entry of 12 parses, fails the upper check and
            // reports "Value is too large." plus this range message, while 10 itself passes.
            string messageFormat = string.Format("Value must be between {0} and {1} range.", this.MinValue, this.MaxValue);
            // The value is read through ToString, so text such as 3.5 or an empty cell fails here
            // before any range check.
            if (!int.TryParse(value.ToString(), out cellValue))
                return new ValidationResult(false, "Please enter integer value.");
            if (cellValue < this.MinValue)
                return new ValidationResult(false, "Value is too small. " + messageFormat);
            if (cellValue > this.MaxValue)
                return new ValidationResult(false, "Value is too large. " + messageFormat);
            return ValidationResult.ValidResult;
        }
    }
}
