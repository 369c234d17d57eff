/*
 * Numeric keys for each rule type and level. Each type has a base, from Vulnerability at 18000
 * down to Maintainability at 9000, plus 500 times 0, 1, 2 or 4 for Low, Minor, Major and Critical,
 * so the types' ranges never overlap.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VEQualityLevelKey
{
    Vulnerability_Critical = 18000 + (500 * 4),
    Vulnerability_Major = 18000 + (500 * 2),
    Vulnerability_Minor = 18000 + (500 * 1),
    Vulnerability_Low = 18000,

    SecurityWarning_Critical = 15000 + (500 * 4),
    SecurityWarning_Major = 15000 + (500 * 2),
    SecurityWarning_Minor = 15000 + (500 * 1),
    SecurityWarning_Low = 15000,

    Bug_Critical = 12000 + (500 * 4),
    Bug_Major = 12000 + (500 * 2),
    Bug_Minor = 12000 + (500 * 1),
    Bug_Low = 12000,

    Maintainability_Critical = 9000 + (500 * 4),
    Maintainability_Major = 9000 + (500 * 2),
    Maintainability_Minor = 9000 + (500 * 1),
    Maintainability_Low = 9000,

    /// <summary>
    /// The Information keys of all four types lie between 6000 and 8000, below every Low key.
    /// </summary>
    Vulnerability_Information = 8000,
    SecurityWarning_Information = 7000,
    Bug_Information = 6500,
    Maintainability_Information = 6000,

    /// <summary>
    /// Metric adds 500 times 1 to 4 from Low to Critical, so Low is 3500 and Critical 5000, with
    /// Information on the 3000 base itself.
    /// </summary>
    Metric_Critical = 3000 + (500 * 4),
    Metric_Major = 3000 + (500 * 3),
    Metric_Minor = 3000 + (500 * 2),
    Metric_Low = 3000 + (500 * 1),
    Metric_Information = 3000,
}
