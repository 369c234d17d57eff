/*
 * Kinds of displayed element. Numbering starts at 1, so the default value 0 names no member.
 */
namespace Talmerex.VisualExpert.Engine.API.Common
{
    public enum VEElementType
    {
        VEItem = 1,
        VELink = 2,
        VEAttribute = 3
    }
}
