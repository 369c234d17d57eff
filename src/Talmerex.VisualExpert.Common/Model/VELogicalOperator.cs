/*
 * Two ways to join conditions; And is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VELogicalOperator
{
    And = 0,
    Or = 1,
}
