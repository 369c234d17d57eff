/*
 * Assigns a chosen set of defects to one user within a single database context. It loads the
 * defects and resolves each one's code rule from the engine's rule list. A defect without a task
 * gets a new Open task; a defect with a task has that task reassigned, and the reassignment is
 * logged. Changes are saved twice, because the defect log and task-created log for a new task need
 * the Id the database generates in the first save. A Task_Assigned notification then goes to the
 * assignee, but only when a userId was given and at least one task changed.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    using Microsoft.EntityFrameworkCore;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine;
    using Talmerex.VisualExpert.Engine.ADO;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.Engine.Tools.Tracking;
    using Talmerex.VisualExpert.VERuleEngine;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public sealed partial class VEAPITaskInstance
    {
        /// <summary>
        /// Assigns each selected defect to userId: defects with no task get a new Open task,
        /// defects with a task have it reassigned, and both get log entries. Any exception,
        /// including cancellation, is written to the trace and then rethrown to the caller.
        /// </summary>
        public async Task BulkAssignDefectsAsync(
     List<int> defectIds,
     int? userId,
     DateTime? dueDate,
     string comment = null,
     CancellationToken cancellationToken = default)
        {

            // A null or empty list returns before a context is opened, so nothing is written,
            // traced or notified.
            if (defectIds == null || defectIds.Count == 0)
                return;
            // These two lists feed the notification payload at the end and hold only tasks that
            // were actually created or reassigned.
            var createdTaskDetails = new List<VETask>();
            var updatedTaskDetails = new List<VETask>();
            try
            {
                // The using declaration disposes the context when the try block exits, including
                // when an exception passes to the catch.
                using var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX);

                // One UTC timestamp is shared by every created date, log date and default due date
                // written in this call.
                var now = DateTime.UtcNow;
                var currentUser = this.Engine.CurrentUser.UserId;
                // This can be null; the defect logs then get a null AnalysisId through the
                // null-conditional access.
                var lastAnalysis = this.Engine.CurrentProject.GetLastAnalyseCompleted();

                // Load the selected defects
                var defects = await context.VEDefects
                                           .Where(d => defectIds.Contains(d.Id))
                                           .ToListAsync(cancellationToken);

                // Populate the code rule of each defect
                foreach (var defect in defects)
                {
                    // Rule IDs are matched case-insensitively. When no rule matches, CodeRule
                    // stays null, and a new task with no TaskDescription then gets a null
                    // description.
                    var rule =
                        this.Engine.CodeRules.FirstOrDefault(x => x.VERuleID.Equals(defect.CodeRuleId, StringComparison.InvariantCultureIgnoreCase));
                    defect.CodeRule = rule;
                }
                // IDs with no matching row are dropped silently; if none match, the method returns
                // without saving or notifying.
                if (!defects.Any())
                    return;

                // Get unique task IDs from defects
                var taskIds = defects.Where(d => d.TaskId.HasValue)
                                     .Select(d => d.TaskId.Value)
                                     .Distinct()
                                     .ToList();

                // Load all existing tasks in one query
                var existingTasks = taskIds.Count > 0
                    ? await context.VETasks
                                   .Where(t => taskIds.Contains(t.Id))
                                   .ToListAsync(cancellationToken)
                    : new List<VETask>();

                // Create a lookup dictionary for faster access
                var taskDictionary = existingTasks.ToDictionary(t => t.Id);

                // Defects that receive a new task are kept for the second phase, since their task
                // Id exists only after the first save.
                var newTaskDefects = new List<VEDefect>();

                foreach (var defect in defects)
                {
                    // Cancellation inside this loop happens before any save, so nothing from this
                    // call reaches the database.
                    cancellationToken.ThrowIfCancellationRequested();

                    // Create new tasks for defects without tasks
                    if (!defect.TaskId.HasValue)
                    {
                        // A TaskTitle that is null, empty or whitespace, such as "  ", falls back
                        // to the defect's CodeRuleName.
                        var title = !string.IsNullOrWhiteSpace(defect.TaskTitle)
                            ? defect.TaskTitle
                            : defect.CodeRuleName;
                        var description = !string.IsNullOrWhiteSpace(defect.TaskDescription)
                            ? defect.TaskDescription
                            : defect.CodeRule?.Doc_GetCodeRuleDescription();
                        // A null userId keeps the defect's own assignee, and a default
                        // ReporterUserId is replaced by the current user. A null dueDate gives
                        // midnight UTC seven days ahead: a call at 15:30 on day D yields D+7 at
                        // 00:00.
                        var newTask = new VETask
                        {
                            CreatedDate = now,
                            Title = title,
                            Description = description,
                            AssignedUserId = userId ?? defect.AssignedUserId,
                            ReporterUserId = defect.ReporterUserId == default
                                ? currentUser
                                : defect.ReporterUserId,
                            PriorityEnum = defect.SeverityEnum,
                            StatusEnum = (int)VETaskStatus.Open,
                            TaskTypeEnum = defect.TaskType,
                            ExpectedDate = dueDate ?? now.Date.AddDays(7)
                        };

                        context.VETasks.Add(newTask);
                        // Setting the navigation lets the first save insert the task and copy its
                        // generated key into the defect's TaskId.
                        defect.Task = newTask; // Link immediately for change tracking
                        defect.UpdatedDate = now;
                        newTaskDefects.Add(defect);
                        createdTaskDetails.Add(newTask);
                    }
                    else
                    {
                        // Update existing task from dictionary
                        if (taskDictionary.TryGetValue(defect.TaskId.Value, out var existingTask))
                        {
                            // The due date is taken in order from dueDate, then the defect's
                            // ExpectedDate, and otherwise stays unchanged.
                            existingTask.AssignedUserId = userId ?? defect.AssignedUserId;
                            existingTask.ExpectedDate = dueDate ?? (defect.ExpectedDate ?? existingTask.ExpectedDate);

                            // Defects that share one task update it once per defect, so the task
                            // appears here, and is logged, once for each such defect. A TaskId
                            // with no loaded task is skipped without a change or a log.
                            updatedTaskDetails.Add(existingTask);

                            // Create reassignment log entry
                            var reassignLog = new VETaskLog
                            {
                                TaskId = existingTask.Id,
                                OperationEnum = (int)Talmerex.VisualExpert.Common.Model.Task.VETaskOperationType.AssignedChanged,
                                LogDate = now,
                                DataObj = new VECommentLogData { Comment = comment },
                                LogBy = currentUser
                            };
                            // This log can go into the first save because the existing task's Id
                            // is already known.
                            context.VETaskLogs.Add(reassignLog);
                        }
                    }
                }

                // First save: Create new tasks and update existing ones
                await context.SaveChangesAsync(cancellationToken);

                // Second phase: Create task log creation entries
                foreach (var defect in newTaskDefects)
                {
                    if (defect?.Task != null)
                    {
                        // After the first save, newTask.Id holds the database-generated key that
                        // both log entries below reference.
                        var newTask = defect.Task;

                        // Create defect log entry
                        var log = new VEDefectLog
                        {
                            DefectId = defect.Id,
                            AnalysisId = lastAnalysis?.Id,
                            OperationEnum = (int)VEDefectOperationType.TaskUpdated,
                            OldValue = "No Task Associated",
                            NewValue = $"Created Task #{newTask.Id}",
                            NewTableIdOrEnum = newTask.Id,
                            LogDate = now,
                            LogBy = currentUser
                        };
                        // OldValue and NewValue are fixed text; only the task number in NewValue
                        // varies.
                        context.VEDefectLogs.Add(log);

                        // Create task log creation entry (only once per task)
                        var taskCreatedLog = new VETaskLog
                        {
                            TaskId = newTask.Id,
                            OperationEnum = (int)Talmerex.VisualExpert.Common.Model.Task.VETaskOperationType.Created,
                            LogDate = now,
                            DataObj = new VECommentLogData { Comment = comment },
                            LogBy = currentUser
                        };
                        // Each new task belongs to exactly one defect here, so one Created log is
                        // written per new task.
                        context.VETaskLogs.Add(taskCreatedLog);

                        // The tracking payload joins the task type and the defect's rule ID with a
                        // pipe.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Task_Created,
                       $"{newTask.Type}|{defect.CodeRuleId}", false);
                    }
                }

                // Final save: Logs are created
                await context.SaveChangesAsync(cancellationToken);

                var user = userId.HasValue ? Engine.Users.GetUser(userId.Value) : null;
                // ExpectedDate carries the raw dueDate, which can be null even though the new
                // tasks received a computed default.
                VEBulkTaskNotificationData taskData = new VEBulkTaskNotificationData
                {
                    CreatedTasks = createdTaskDetails.ToList(),
                    UpdatedTasks = updatedTaskDetails.ToList(),
                    ExpectedDate = dueDate,
                };
                // When userId is null, defects keep their own assignees and the recipient list
                // stays empty.
                var notifyUserId = userId.HasValue ? new List<int>() { userId.Value } : new List<int>();
                // Nothing is sent unless a userId was given and at least one task was created or
                // reassigned.
                if (userId.HasValue && (createdTaskDetails.Count > 0 || updatedTaskDetails.Count > 0))
                    Engine.Notification.TriggerEvent(VENotificationEventType.Task_Assigned, taskData,
                        VENotificationSeverity.Information, false, notifyUserId, "Bulk");
            }
            catch (Exception ex)
            {
                // Every exception, including OperationCanceledException from the token, is traced
                // here, and the bare throw rethrows it with its original stack trace.
                VETraceHelper.WriteException(ex);
                throw;
            }
        }
    }
}
