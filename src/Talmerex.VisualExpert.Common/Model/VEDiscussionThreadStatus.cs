/*
 * Lists three thread states; Open is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDiscussionThreadStatus
    {
        Open,
        Suspended,
        Closed
    };
}
