/*
 * Carries a source code snippet with the name of its language.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class AISourceCodeExport
{
    public string SourceCodeLanguage { get; set; }

    public string SourceCode { get; set; }
}
