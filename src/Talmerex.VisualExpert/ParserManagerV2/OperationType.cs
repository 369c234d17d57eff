namespace Talmerex.VisualExpert.ParserManagerV2
{
  /// <summary>
  /// Contains values for knowing on which parse step we are
  /// </summary>
  public enum OperationType
  {
    /// <summary>
    /// Each language has its own step for parsing, resolving and literal extraction; recording
    /// items and links comes last.
    /// </summary>
    ParsingFiles,
    ParsingCSharpFile,
    ParsingPowerBuilderFile,
    ParsingSqlServerFile,
    ParsingOracleFile,
    ResolvingLinks,
    ResolvingCSharpLinks,
    ResolvingPowerBuilderLinks,
    ResolvingSqlServerLinks,
    ResolvingOracleLinks,
    ParsingLiterals,
    ParsingCSharpLiterals,
    ParsingPowerBuilderLiterals,
    ParsingSqlServerLiterals,
    ParsingOracleLiterals,
    RecordingItemsAndLinks
  }
}
