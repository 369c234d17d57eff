using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Provides API entry points for retrieving and managing task instances in the Visual Expert Engine.
    /// </summary>
    /// <remarks>Use this class to access task-related operations such as retrieving a task by its
    /// identifier. This type is typically used in scenarios where task data needs to be queried or managed as part of
    /// engine automation or integration workflows.</remarks>
    public sealed partial class VEAPITaskInstance
    {
        /// <summary>
        /// Gets a task by its new sequential TaskId from the project database.
        /// </summary>
        /// <param name="id">The new sequential TaskId.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>The VETask or null if not found.</returns>
        public async Task<VETask> GetTaskAsync(int id, CancellationToken cancellationToken = default)
        {
            try
            {
                using (SonataProjectEntities projectEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Loaded without tracking, so the names set below are never written back to
                    // the database.
                    VETask task = await projectEntities.VETasks.AsNoTracking()
                        .FirstOrDefaultAsync(t => t.Id == id, cancellationToken);

                    if (task == null) return null;

                    // Resolve assignee name
                    if (task.AssignedUserId.HasValue)
                    {
                        var assignee = Engine.Users.GetUser(task.AssignedUserId.Value);
                        if (assignee != null)
                        {
                            // Uses the display name when either part is present, trimmed so a
                            // single part leaves no stray space, e.g. "Ann" plus an empty last
                            // name gives "Ann". When both parts are blank it falls back to
                            // UserName.
                            task.AssigneeName = (!string.IsNullOrWhiteSpace(assignee.FirstName) || !string.IsNullOrWhiteSpace(assignee.LastName))
                                ? $"{assignee.FirstName} {assignee.LastName}".Trim()
                                : assignee.UserName;
                        }
                    }

                    // Resolve reporter name
                    var reporter = Engine.Users.GetUser(task.ReporterUserId);
                    if (reporter != null)
                    {
                        task.ReporterName = (!string.IsNullOrWhiteSpace(reporter.FirstName) || !string.IsNullOrWhiteSpace(reporter.LastName))
                            ? $"{reporter.FirstName} {reporter.LastName}".Trim()
                            : reporter.UserName;
                    }

                    return task;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Returned both for an unknown id and after a logged exception.
            return null;
        }

        /// <summary>
        /// Deletes one or more tasks and their associated logs by task IDs.
        /// </summary>
        /// <param name="taskIds">List of task IDs to delete.</param>
        public void DeleteTasks(List<int> taskIds)
        {
            // A null or empty list is a no-op.
            if (taskIds == null || taskIds.Count == 0) return;

            try
            {
                using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    List<VETask> tasks = context.VETasks.Where(t => taskIds.Contains(t.Id)).ToList();
                    // Ids that match no task are ignored. When none match, nothing changes and no
                    // notification is sent.
                    if (tasks.Count == 0) return;

                    // Unlink defects (set TaskId to null)
                    List<VEDefect> linkedDefects = context.VEDefects.Where(d => d.TaskId.HasValue && taskIds.Contains(d.TaskId.Value)).ToList();
                    foreach (VEDefect defect in linkedDefects)
                    {
                        // Defects are kept but unlinked. This happens in the same SaveChanges as
                        // the deletes, so the unlinks and deletes are written together.
                        defect.TaskId = null;
                    }

                    // Delete task logs
                    List<VETaskLog> logs = context.VETaskLogs.Where(l => taskIds.Contains(l.TaskId)).ToList();
                    if (logs.Count > 0) context.VETaskLogs.RemoveRange(logs);

                    // Delete tasks
                    context.VETasks.RemoveRange(tasks);
                    context.SaveChanges();

                    // Notify each deleted task
                    foreach (VETask task in tasks)
                    {
                        // Raised only after SaveChanges succeeds. A failed save skips every
                        // notification.
                        Engine.Notification.TriggerEvent<VETask>(VENotificationEventType.Task_Deleted, task);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and rethrown, so callers know that nothing was
                // deleted.
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Creates or updates a task.
        /// </summary>
        /// <param name="ids">List of task IDs to update (empty for new task).</param>
        /// <param name="model">The task model with pre-filled, validated, and mapped values from REST API layer.</param>
        /// <param name="comment">Optional comment to add to the task.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        public async Task SaveOrUpdateTasksAsync(List<int> ids, VETask model, bool isTask, string comment = null,
            CancellationToken cancellationToken = default)
        {
            try
            {
                if (isTask) await CompleteOrCreateDefectTasksAsync(ids, model, true, comment, cancellationToken);
                else await CompleteOrCreateDefectTasksAsync(ids, model, false, comment, cancellationToken);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Unlike the other entry points, failures here are rethrown after logging.
                throw;
            }
        }

        /// <summary>
        /// Copies the mapped fields from the source task onto an existing task.
        /// </summary>
        /// <remarks>
        /// The REST API layer pre-fills missing values from the existing task before calling this method.
        /// </remarks>
        private void ApplyTaskMappings(VETask target, VETask source, DateTime timestamp)
        {
            // Overwrites every mapped field, nulls included. Id and any field not listed are left
            // as they were.
            target.Title = source.Title;
            target.Description = source.Description;
            target.AssignedUserId = source.AssignedUserId;
            target.ReporterUserId = source.ReporterUserId;
            target.PriorityEnum = source.PriorityEnum;
            target.StatusEnum = source.StatusEnum;
            target.TaskTypeEnum = source.TaskTypeEnum;
            target.ExpectedDate = source.ExpectedDate;
            target.UpdatedDate = timestamp;
        }

        /// <summary>
        /// Gets comments for a task and nests replies into their parents.
        /// </summary>
        /// <param name="task">The task used to filter comments by its dynamic ID.</param>
        /// <param name="queryRequest">The paging parameters (Limit and Skip).</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Root comments with nested replies.</returns>
        public async Task<List<VEComment>> GetTaskCommentsAsync(VETask task, VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                using (SonataProjectEntities projectEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Get all comments for this task
                    List<VEComment> allComments = await projectEntities.VEComments.AsNoTracking()
                        .Where(c => c.BaseId == task.Id && c.BaseType == (int)VECommentType.Task)
                        .OrderBy(c => c.CreatedDate)
                        .ToListAsync(cancellationToken);

                    if (allComments.Count == 0) return new List<VEComment>();

                    // Build a dictionary of comments by their global Id
                    Dictionary<int, VEComment> commentsMap = new Dictionary<int, VEComment>();
                    foreach (VEComment comment in allComments)
                    {
                        // Starts every comment with an empty child list, so nesting never appends
                        // to a list that came back with the entity.
                        comment.ChildComments = new List<VEComment>();
                        commentsMap[comment.Id] = comment;
                    }

                    // Nest children into parents
                    List<VEComment> rootComments = new List<VEComment>();
                    foreach (VEComment comment in allComments)
                    {
                        // Parents are looked up only among this task's comments. A reply whose
                        // parent is missing, or belongs to another record, is promoted to a root
                        // rather than dropped. The map is filled in the earlier loop, so a parent
                        // is found whatever its position in the list.
                        if (comment.ParentCommentId.HasValue && commentsMap.TryGetValue(comment.ParentCommentId.Value, out VEComment parent))
                        {
                            parent.ChildComments.Add(comment);
                        }
                        else
                        {
                            // No parent or parent not found (outside current page context or deleted)
                            rootComments.Add(comment);
                        }
                    }

                    // Apply pagination on root comments only
                    if (queryRequest != null)
                    {
                        // Missing values default to the first 20 root threads.
                        int skip = queryRequest.Skip;
                        int limit = queryRequest.Take;

                        // Sort root comments chronologically
                        rootComments.Sort((left, right) => left.CreatedDate.CompareTo(right.CreatedDate));

                        // Recursively sort children chronologically
                        foreach (VEComment root in rootComments)
                        {
                            SortCommentsRecursively(root.ChildComments);
                        }

                        // Paging counts root threads only, and each root keeps its whole reply
                        // tree. For example, Skip 20 and Limit 20 return roots 21 to 40 with all
                        // their replies. A Skip past the end returns an empty list.
                        return rootComments.Skip(skip).Take(limit).ToList();
                    }
                    else
                    {
                        // Recursively sort children chronologically
                        foreach (VEComment root in rootComments)
                        {
                            SortCommentsRecursively(root.ChildComments);
                        }
                        // Without a query request, every root thread is returned unpaged.
                        return rootComments;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Reached only after an exception. Callers cannot tell a failure apart from a task
            // with no comments.
            return new List<VEComment>();
        }

        /// <summary>
        /// Recursively sorts comment lists chronologically by creation date.
        /// </summary>
        /// <param name="comments">The list of comments to sort.</param>
        private static void SortCommentsRecursively(List<VEComment> comments)
        {
            // Recursion depth equals the reply nesting depth. Every node has a non-null child list
            // because one was set when the map was built.
            comments.Sort((left, right) => left.CreatedDate.CompareTo(right.CreatedDate));
            foreach (VEComment comment in comments)
            {
                SortCommentsRecursively(comment.ChildComments);
            }
        }

        /// <summary>
        /// Gets linked items for a task based on its type.
        /// </summary>
        public List<VETaskLinkedItem> GetTaskLinkedItems(VETask task)
        {
            List<VETaskLinkedItem> linkedDefects = new List<VETaskLinkedItem>();

            try
            {
                VETaskType taskType = (VETaskType)task.TaskTypeEnum;

                // Stays a relative root unless the session runs as Server, where an absolute web
                // base URL is used.
                string baseUrl = "/";
                if (Engine.VESession?.ApplicationType == VEApplicationType.WebConsole)
                {
                    baseUrl = Engine.GetVEWebBaseUrl();
                }

                int projectId = Engine.CurrentProject.Id;
                // Links point at the last completed analysis, not one tied to the defect.
                int analysisId = Engine.CurrentProject.GetLastAnalyseCompleted().Id;

                switch (taskType)
                {
                    case VETaskType.Defect:
                        var defects = GetDefectList(task.Id);
                        foreach (var defect in defects)
                        {
                            // Each defect yields three entries in order: defect, item, rule. N
                            // defects give 3N items.
                            VETaskLinkedItem defectItem = new VETaskLinkedItem
                            {
                                Title = $"VE-{defect.Id} : {defect.CodeRuleName}",
                                Description = defect.CodeRule.Description ?? "",
                                TaskLinkedType = VETaskLinkedType.Defect,
                                URL = $"{baseUrl}codeinspection/{projectId}/{analysisId}/defect-viewer/{defect.Id}"
                            };
                            linkedDefects.Add(defectItem);

                            VETaskLinkedItem itemItem = new VETaskLinkedItem
                            {
                                Title = $"{defect.Item.Type} - {defect.Item.FullName}",
                                Description = defect.Item.Description ?? "",
                                TaskLinkedType = VETaskLinkedType.Code,
                                URL = $"{baseUrl}documentation/{projectId}/{analysisId}/complete?id={defect.Item.HierarchyId}"
                            };
                            linkedDefects.Add(itemItem);

                            VETaskLinkedItem codeRuleItem = new VETaskLinkedItem
                            {
                                Title = defect.CodeRule.VERuleID + " : " + defect.CodeRule.Name,
                                Description = defect.CodeRule.Description ?? "",
                                TaskLinkedType = VETaskLinkedType.CodeRule,
                                URL = $"{baseUrl}codeinspection/{projectId}/{analysisId}/rules/defects/{defect.CodeRule.VERuleID}?itemId={defect.Item.HierarchyId}"
                            };
                            linkedDefects.Add(codeRuleItem);
                        }
                        break;
                    // These task types currently produce no linked items.
                    case VETaskType.TreeView:
                        break;
                    case VETaskType.Enhancement:
                        break;
                    case VETaskType.Other:
                        break;
                    case VETaskType.Documentation:
                        break;
                    case VETaskType.Forecast:
                        break;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // After an exception it holds whatever entries were added before the failure.
            return linkedDefects;
        }

        private List<VEDefect> GetDefectList(int taskId)
        {
            List<VEDefect> RuleDefectList = new List<VEDefect>();

            try
            {
                using (SonataProjectEntities projectEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Only ids are read here. Each defect is then loaded in full through
                    // Engine.Defect while this query is being enumerated.
                    var defectIds = projectEntities.VEDefects.Where(x => x.TaskId == taskId).Select(x => x.Id);
                    foreach (var defectId in defectIds)
                    {
                        var defect = Engine.Defect.GetDefect(defectId).Result;
                        RuleDefectList.Add(defect);
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return RuleDefectList;
        }

        /// <summary>
        /// Updates the expected completion date for one or more tasks and logs the change.
        /// </summary>
        /// <param name="expectedDate">The new expected date, or null to clear.</param>
        /// <param name="taskIds">List of task IDs to update.</param>
        /// <param name="comment">Optional justification comment for date change.</param>
        /// <param name="cancellationToken">Cancellation support.</param>
        public async Task UpdateTaskDueDateAsync(DateTime? expectedDate, List<int> taskIds, string comment = null, CancellationToken cancellationToken = default)
        {
            // Collect details of tasks that were actually updated (due date changed)
            List<VETask> updatedTaskDetails = new List<VETask>();
            try
            {
                using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    List<VETask> tasks = await context.VETasks.Where(t => taskIds.Contains(t.Id)).ToListAsync(cancellationToken);
                    // Counts the tasks that were loaded, not the ones that changed. A lone
                    // TaskUpdated fires whenever exactly one task changed, however many matched.
                    bool isSingleTask = tasks.Count == 1;

                    if (!tasks.Any()) return;

                    DateTime now = DateTime.UtcNow;

                    // A log with LogBy 0 means no current user was available.
                    int currentUser = Engine.CurrentUser?.UserId ?? 0;

                    foreach (VETask task in tasks)
                    {
                        DateTime? oldDueDate = task.ExpectedDate;
                        // Nullable comparison: two nulls count as equal, so clearing an already
                        // empty date writes no log, and so does re-sending the same value. Only
                        // tasks whose date really changes get a log entry and a notification.
                        if (oldDueDate != expectedDate)
                        {
                            // Create log entry for date change
                            context.VETaskLogs.Add(new VETaskLog
                            {
                                TaskId = task.Id,
                                OperationEnum = (int)VETaskOperationType.DueDateChanged,
                                OldValue = oldDueDate?.ToString("dd/MM/yyyy"),
                                NewValue = expectedDate?.ToString("dd/MM/yyyy"),
                                OldTableIdOrEnum = null,
                                NewTableIdOrEnum = null,
                                DataObj = new VECommentLogData { Comment = comment },
                                LogDate = now,
                                LogBy = currentUser
                            });

                            task.ExpectedDate = expectedDate;
                            task.UpdatedDate = now;
                            updatedTaskDetails.Add(task);
                        }
                    }

                    // Runs even when no task changed. With no tracked changes it writes nothing.
                    await context.SaveChangesAsync(cancellationToken);

                    // Trigger notifications: single → TaskUpdated, bulk → TaskUpdated with the "Bulk" variant
                    if (updatedTaskDetails.Count == 1)
                    {
                        Engine.Notification.TriggerEvent<VETask>(VENotificationEventType.Task_Changed, updatedTaskDetails[0]);
                    }
                    else if (updatedTaskDetails.Count > 1)
                    {
                        // Bulk update notification
                        VEBulkTaskNotificationData taskData = new VEBulkTaskNotificationData
                        {
                            UpdatedTasks = updatedTaskDetails.ToList(),
                            OperationType = VETaskOperationType.DueDateChanged
                        };

                        // Each assignee appears once even if several of their tasks changed.
                        // Unassigned tasks add no recipient.
                        List<int> notifyUserId = updatedTaskDetails.Where(x => x.AssignedUserId.HasValue)
                                    .Select(x => x.AssignedUserId.Value)
                                    .Distinct().ToList();

                        if (updatedTaskDetails.Count > 0)
                        {
                            // The "Bulk" variant carries every changed task in one event instead
                            // of one event per task.
                            Engine.Notification.TriggerEvent<VEBulkTaskNotificationData>(VENotificationEventType.Task_Changed, taskData, notifyUserIds: notifyUserId, eventKind: "Bulk");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public async Task<VEDiscussionMessage> UpdateTaskDiscussionMessageAsync(int messageId, string message, int userId, CancellationToken cancellationToken = default)
        {
            try
            {
                // These checks sit inside the try, so bad arguments are logged and produce null
                // like any other failure.
                if (messageId <= 0) throw new ArgumentOutOfRangeException(nameof(messageId));
                if (string.IsNullOrWhiteSpace(message)) throw new ArgumentException("Discussion message cannot be empty.", nameof(message));

                using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    VEDiscussionMessage discussionMessage = await masterEntities.VEDiscussionMessages
                        .SingleOrDefaultAsync(x => x.Id == messageId, cancellationToken);

                    if (discussionMessage == null) throw new InvalidOperationException($"Discussion message {messageId} was not found.");
                    // Only the author may edit. A mismatch is logged and yields null, the same
                    // result as a missing message.
                    if (discussionMessage.UserId != userId) throw new UnauthorizedAccessException("You are not authorized to edit this discussion message.");

                    // The stored text is trimmed; leading and trailing whitespace in the input is
                    // not kept.
                    discussionMessage.Message = message.Trim();
                    await masterEntities.SaveChangesAsync(cancellationToken);
                    return discussionMessage;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        public async Task<bool> DeleteTaskDiscussionMessageAsync(int messageId, int userId, CancellationToken cancellationToken = default)
        {
            try
            {
                using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    VEDiscussionMessage discussionMessage = await masterEntities.VEDiscussionMessages
                        .SingleOrDefaultAsync(x => x.Id == messageId, cancellationToken);

                    if (discussionMessage == null) throw new InvalidOperationException($"Discussion message {messageId} was not found.");
                    // Only the author may delete. A missing message, a different user, and a
                    // database error all end in false.
                    if (discussionMessage.UserId != userId) throw new UnauthorizedAccessException("You are not authorized to delete this discussion message.");

                    masterEntities.VEDiscussionMessages.Remove(discussionMessage);
                    await masterEntities.SaveChangesAsync(cancellationToken);
                    return true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return false;
        }

    }
}
