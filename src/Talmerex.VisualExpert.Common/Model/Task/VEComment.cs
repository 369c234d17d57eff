using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model.Task;

/// <summary>
/// Not a protobuf contract itself, although VETaskData lists it as a protobuf member.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.Table("VEComment")]
public class VEComment
{
    public int Id { get; set; }
    public int? ParentCommentId { get; set; }
    public int BaseId { get; set; }
    public int BaseType { get; set; }
    public int UserId { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    /// <summary>
    /// Starts empty rather than null, so callers can add replies without a null check.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public List<VEComment> ChildComments { get; set; } = new();

    /// <summary>
    /// Computed on each read from CreatedDate, so it changes as time passes.
    /// </summary>
    public string CRelativeTime =>
        VETimeHelper.GetTimeAgo(this.CreatedDate, true);
}
