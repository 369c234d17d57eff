/*
 * Two report names, implicitly 0 and 1; Reference_documentation is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VEReportName
{
    Reference_documentation,
    Code_Review
}
