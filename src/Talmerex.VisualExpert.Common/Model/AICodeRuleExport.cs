/*
 * Describes a code rule for export by its id, name, description and benefit.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class AICodeRuleExport
{
    public string CodeRuleId { get; set; }
    public string CodeRuleName { get; set; }
    public string Description { get; set; }
    public string Benefit { get; set; }
}
