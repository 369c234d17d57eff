namespace Talmerex.VisualExpert.VERuleEngine;

/// <summary>
/// Text is 0 and is the default match type.
/// </summary>
public enum VEMatchType
{
    /// <summary>
    /// Start/Begin detection.
    /// </summary>
    Text,
    /// <summary>
    /// 'Regulare Expression' detection.
    /// </summary>
    Regex
}
