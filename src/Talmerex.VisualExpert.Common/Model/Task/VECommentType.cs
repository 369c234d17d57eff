namespace Talmerex.VisualExpert.Common.Model.Task;

/// <summary>
/// The kind of record a VEComment belongs to (VEComment.BaseType).
/// </summary>
public enum VECommentType
{
    Task = 0
}
