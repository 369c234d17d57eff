/*
 * Holds the display values for one code rule in a rule summary: issue counts and limits, technical
 * debt, remediation cost, lines of code, an option string, and category and severity images.
 */
using Talmerex.VisualExpert.VERuleEngine;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.Engine.API
{
    public class VERuleSummary
    {
        public VERule CodeRule { get; set; }
        public int NoOfIssues { get; set; }
        public int TechDebt { get; set; }
        public double RemediationCost { get; set; }
        public BitmapImage CategoryImageSource { get; set; }
        public BitmapImage SeverityImageSource { get; set; }
        public string Option { get; set; }
        public int LineOfCode { get; set; }
        public int MaxAllowedIssues { get; set; }
    }
}
