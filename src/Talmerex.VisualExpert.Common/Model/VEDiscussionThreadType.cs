/*
 * Lists five thread kinds; Defect is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDiscussionThreadType
    {
        Defect,
        Task,
        Shared,
        Documentation,
        CodeRule
    }
}
