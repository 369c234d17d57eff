namespace Talmerex.VisualGuard.WebConsole;

/// <summary>
/// Languages supported by the console user interface.
/// </summary>
internal enum VGSupportedLanguages
{
    /// <summary>
    /// Explicit values keep each language's number stable if it is stored or sent as an integer.
    /// </summary>
    enUS = 0,
    frFR = 1,
    esES = 2,
    jaJP = 3
}
