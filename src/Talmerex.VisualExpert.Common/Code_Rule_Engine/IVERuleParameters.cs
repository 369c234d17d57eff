namespace Talmerex.VisualExpert
{
    /// <summary>
    /// Marks a code rule that takes user parameters, and the class holding those parameters
    /// (VERule.HasParameter tests a rule for it).
    /// </summary>
    public interface IVERuleParameters
    {
    }

    /// <summary>
    /// Marks a code rule whose parameters are regular expressions, and the class holding them
    /// (VERule.HasRegexParameter tests a rule for it).
    /// </summary>
    public interface IVERuleRegexParameters
    {
    }
}
