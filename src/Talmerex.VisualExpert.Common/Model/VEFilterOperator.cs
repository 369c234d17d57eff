/*
 * Lists the comparison operators that a filter condition can apply to values.
 */
namespace Talmerex.VisualExpert.Common.Model;
public enum VEFilterOperator
{
    Equal,
    NotEqual,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
    Contains,
    NotContains,
    StartsWith,
    EndsWith,
    In
}
