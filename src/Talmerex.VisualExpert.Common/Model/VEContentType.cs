/*
 * Starts at 1, so a default value of zero matches no member.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEContentType
    {
        SourceCode = 1,
        AIOutput = 2
    }
}
