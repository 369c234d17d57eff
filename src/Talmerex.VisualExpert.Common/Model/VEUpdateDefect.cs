/*
 * Request bodies for changing defects and tasks, singly or in bulk: status, severity, assignment,
 * due date and deletion. Each request carries the target ids and most carry an optional comment.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class UpdateDefectRequest
{
    /// <summary>
    /// Status and severity are nullable here, so one request can carry either, both or neither.
    /// This list has no initializer and stays null unless set.
    /// </summary>
    public List<int> DefectIds { get; set; }
    public int? StatusEnum { get; set; }
    public int? SeverityEnum { get; set; }
    public int? TaskId { get; set; }
    public string? Comment { get; set; }
}

public class BulkStatusRequest
{
    /// <summary>
    /// This request and BulkSeverityRequest start both id lists empty, so an omitted list reads as
    /// no ids rather than null.
    /// </summary>
    public List<int> DefectIds { get; set; } = new();
    public List<int> TaskIds { get; set; } = new();
    /// <summary>
    /// Unlike the nullable fields in UpdateDefectRequest, this status is a plain int, so an unset
    /// value arrives as 0.
    /// </summary>
    public int StatusEnum { get; set; }
    public string? Comment { get; set; }
}

public class BulkAssignRequest
{
    public int TaskId { get; set; }
    public List<int> DefectIds { get; set; }
    public int? UserId { get; set; }
    public DateTime? DueDate { get; set; }
    public string? Comment { get; set; }
}

public class BulkTaskAssignRequest
{
    public List<int> DefectIds { get; set; }
    public List<int> TaskIds { get; set; }
    public int? UserId { get; set; }
    public string? Comment { get; set; }
}

public class BulkSeverityRequest
{
    public List<int> DefectIds { get; set; } = new();
    public List<int> TaskIds { get; set; } = new();
    public int SeverityEnum { get; set; }
    public string? Comment { get; set; }
}

public class BulkDeleteTaskRequest
{
    /// <summary>
    /// Starts empty, so a request without ids carries an empty list instead of null.
    /// </summary>
    public List<int> TaskIds { get; set; } = new();
}

public class BulkTaskDueDateRequest
{
    public List<int> DefectIds { get; set; }
    public List<int> TaskIds { get; set; }
    public DateTime? ExpectedDate { get; set; }
    public int? ReporterId { get; set; }
    public string? Comment { get; set; }
}
