namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Matching modes for database object name filters, numbered 0 to 3.
    /// </summary>
    public enum DatabaseObjectFilterOperators
    {
        StartsWith,
        EndsWith,
        Contains,
        MatchExpression
    }
}
