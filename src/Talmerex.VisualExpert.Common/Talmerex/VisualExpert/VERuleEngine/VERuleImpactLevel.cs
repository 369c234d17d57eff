using System;

namespace Talmerex.VisualExpert.VERuleEngine;

/// <summary>
/// Ordered from most to least severe, so Critical is 0 and a lower value means higher impact.
/// </summary>
[Serializable]
public enum VERuleImpactLevel
{
    Critical,
    Major,
    Minor,
    Low,
    Information,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VERuleImpactLevel.tsv).
    Hint
}
