using System;

namespace Talmerex.VisualExpert.VERuleEngine;

/// <summary>
/// Implicit values: Bug is 0.
/// </summary>
[Serializable]
public enum VERuleType
{
    Bug,
    Maintainability,
    Vulnerability,
    SecurityWarning,
    Metric,
    // Kinds named by the macros (025) with no member of that meaning.
    General = 5
}
