/*
 * A comment tied to a record by BaseId and BaseType, optionally answering another comment through
 * ParentCommentId. It carries the author's id and name, a title, the text and timestamps.
 */
using ProtoBuf;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model.Task;

/// <summary>
/// Stored as a protobuf member of VETaskData; its field numbers are stored keys and must stay stable.
/// </summary>
[ProtoContract]
[System.ComponentModel.DataAnnotations.Schema.Table("VEComment")]
public class VEComment
{
    [ProtoMember(1)]
    public int Id { get; set; }
    [ProtoMember(2)]
    public int? ParentCommentId { get; set; }
    [ProtoMember(3)]
    public int BaseId { get; set; }
    [ProtoMember(4)]
    public int BaseType { get; set; }
    [ProtoMember(5)]
    public int UserId { get; set; }
    [ProtoMember(6)]
    public string Title { get; set; }
    [ProtoMember(7)]
    public string Description { get; set; }
    [ProtoMember(8)]
    public DateTime CreatedDate { get; set; }
    [ProtoMember(9)]
    public DateTime? UpdatedDate { get; set; }
    [ProtoMember(10)]
    public string FirstName { get; set; }
    [ProtoMember(11)]
    public string LastName { get; set; }
    /// <summary>
    /// Replies nest here, so a thread forms a tree in protobuf. The list starts empty rather than
    /// null and is NotMapped for the table.
    /// </summary>
    [ProtoMember(12)]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public List<VEComment> ChildComments { get; set; } = new();

    /// <summary>
    /// Computed on each read from CreatedDate and not written by protobuf.
    /// </summary>
    public string CRelativeTime =>
        VETimeHelper.GetTimeAgo(this.CreatedDate, true);
}
