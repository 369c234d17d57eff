/*
 * Reads and updates tasks in the project database. GetTasksAsync turns task-specific filters and
 * sorts (display id, linked-defect count, priority, status) into queries on stored columns, then
 * applies the generic filter, sort and paging helpers. Three update methods each load the matching
 * tasks with change tracking, log and apply a change only where the value differs, and save once.
 * Each then sends one Task_Changed notification: a single event for one changed task, or a "Bulk"
 * event for several. GetAllAssignees and GetLinkedDefectsAsync are read-only lookups that fill in
 * user names and code rules from the engine in memory.
 */
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPITaskInstance
    {
        // Get Task List
        public async Task<VEPagedQueryResult<VETask>> GetTasksAsync(VETaskFilterScope? filterScope, VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            List<VETask> tasks = new List<VETask>();
            // A fresh context is opened for each call and disposed at the end, so no entity state
            // carries over between calls.
            using (SonataProjectEntities projectEntities = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
            {
                // AsNoTracking keeps this a read-only query, and Include loads each task's defects
                // alongside it.
                IQueryable<VETask> query = projectEntities.VETasks.AsNoTracking()
                    .Include(t => t.VEDefects);

                string taskSearch = null;
                // The display-id filter is fetched through RemoveFilter and handled by hand below
                // as a prefix match on Id, since the display id is not matched directly by the
                // generic filter step.
                VEFilterField taskDisplayIdFilter = queryRequest.RemoveFilter(nameof(VETask.TaskDisplayId));
                if (taskDisplayIdFilter != null)
                {
                    // A null filter value becomes "". Example: " tsk-12 " trims to "tsk-12", and
                    // the case-insensitive prefix check then strips it to "12".
                    taskSearch = taskDisplayIdFilter.Value?.ToString()?.Trim() ?? "";
                    if (taskSearch.StartsWith("TSK-", StringComparison.OrdinalIgnoreCase))
                    {
                        taskSearch = taskSearch.Substring(4);
                    }
                    else if (taskSearch.Equals("T", StringComparison.OrdinalIgnoreCase) ||
                             taskSearch.Equals("TS", StringComparison.OrdinalIgnoreCase) ||
                             taskSearch.Equals("TSK", StringComparison.OrdinalIgnoreCase))
                    {
                        // A bare "T", "TS" or "TSK" is a partly typed prefix with no number yet,
                        // so it becomes "" and turns the id search off.
                        taskSearch = "";
                    }
                }

                // The defects-linked filter is fetched the same way and handed to
                // ApplyDefectsLinkedFilter rather than to the generic filters.
                VEFilterField defectsLinkedFilter = queryRequest.RemoveFilter(nameof(VETask.DefectsLinked));
                if (defectsLinkedFilter != null)
                {
                    query = ApplyDefectsLinkedFilter(query, defectsLinkedFilter);
                }

                // The remaining filters run after the two special ones have been fetched out of
                // the request.
                query = query.ApplyVEFilters(queryRequest.Filter);

                // Id is compared as text by prefix. Example: taskSearch "12" matches ids 12, 120
                // and 1205, but not 312.
                if (!string.IsNullOrEmpty(taskSearch))
                    query = query.Where(x => x.Id.ToString().StartsWith(taskSearch));
                if (queryRequest.Sorts != null)
                {
                    // ToList takes a snapshot because the loop can remove a sort from Sorts, and
                    // removing from the collection being enumerated would break the enumeration.
                    foreach (VESortField sort in queryRequest.Sorts.ToList())
                    {
                        if (sort.Field.Equals(nameof(VETask.TaskDisplayId), StringComparison.OrdinalIgnoreCase))
                        {
                            // The display id is ordered by the numeric Id it is built from.
                            sort.Field = nameof(VETask.Id);
                        }
                        else if (sort.Field.Equals(nameof(VETask.DefectsLinked), StringComparison.OrdinalIgnoreCase))
                        {
                            // Sorting by defects linked count using the navigation collection
                            query = sort.Desc
                                ? query.OrderByDescending(t => t.VEDefects.Count())
                                : query.OrderBy(t => t.VEDefects.Count());
                            // The count ordering is already on the query, so this sort is dropped
                            // to keep ApplyVESorting from handling the DefectsLinked field.
                            queryRequest.Sorts.Remove(sort);
                        }
                        else if (sort.Field.Equals(nameof(VETask.Priority), StringComparison.OrdinalIgnoreCase))
                        {
                            // Priority and Status are ordered by their stored integer enum
                            // columns.
                            sort.Field = nameof(VETask.PriorityEnum);
                        }
                        else if (sort.Field.Equals(nameof(VETask.Status), StringComparison.OrdinalIgnoreCase))
                        {
                            sort.Field = nameof(VETask.StatusEnum);
                        }
                    }
                }
                // Sorts whose Field was rewritten above are applied here with the remaining ones.
                query = query
                    .ApplyVESorting(queryRequest.Sorts);

                // Paging is applied last, and ToListAsync runs the whole composed query in the
                // database.
                tasks = await query
                    .ApplyVEPaging(queryRequest)
                    .ToListAsync(cancellationToken);
            }

            // The page is wrapped in a paged result using the same request.
            return tasks.ToVEPagedQueryResult(queryRequest);
        }

        // Get All Assignees from Task list
        public Dictionary<int, string> GetAllAssignees()
        {
            using (SonataProjectEntities projectEntities = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
            {
                // The database returns each assigned user id once. Unassigned tasks are excluded
                // before Value is read.
                List<int> assigneeIds = projectEntities.VETasks.AsNoTracking()
                    .Where(t => t.AssignedUserId != null)
                    .Select(t => t.AssignedUserId.Value)
                    .Distinct()
                    .ToList();

                // Each id is resolved through Engine.Users, and ids with no user are dropped. The
                // name is "First Last" trimmed, e.g. "Ann" with a blank last name gives "Ann".
                // When both parts are blank, UserName is used.
                return assigneeIds
                    .Select(id => new { Id = id, User = this.Engine.Users.GetUser(id) })
                    .Where(x => x.User != null) 
                    .ToDictionary(
                        x => x.Id,
                        x => !string.IsNullOrWhiteSpace(x.User.FirstName) || !string.IsNullOrWhiteSpace(x.User.LastName)
                            ? $"{x.User.FirstName} {x.User.LastName}".Trim()
                            : x.User.UserName
                        );
            }
        }

        // Update Status List
        public async Task UpdateTaskStatusAsync(List<int> ids, int status, string? comment = null, CancellationToken cancellationToken = default)
        {
            // Collects only the tasks whose status really changes. It drives the notifications
            // after the save.
            List<VETask> updatedTaskDetails = new List<VETask>();
            try
            {
                using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Loaded with tracking so the edits below are saved. Ids with no task are
                    // ignored, and a repeated id still loads its task once.
                    List<VETask> tasks = context.VETasks.Where(x => ids.Contains(x.Id)).ToList();
                    bool isSingleTask = tasks.Count == 1;
                    int currentUser = this.Engine.CurrentUser.UserId;

                    Analyse lastAnalysis = this.Engine.CurrentProject.GetLastAnalyseCompleted();

                    foreach (VETask task in tasks)
                    {
                        VETaskStatus oldStatus = (VETaskStatus)task.StatusEnum;
                        // The int status is cast to the enum unchecked. It is used for the
                        // Completed checks below.
                        VETaskStatus newStatus = (VETaskStatus)status;
                            
                        // A task already in the requested status gets no log, no date change and
                        // no notification.
                        if (task.StatusEnum != status)
                        {
                            // The log is added through the task's navigation collection, so it is
                            // saved in the same SaveChangesAsync as the task.
                            task.VETaskLogs.Add(new VETaskLog
                            {
                                TaskId = task.Id,
                                OperationEnum = (int)VETaskOperationType.StatusChanged,
                                OldTableIdOrEnum = task.StatusEnum,
                                NewTableIdOrEnum = status,
                                DataObj = new VECommentLogData
                                {
                                    Comment = comment
                                },
                                OldValue = VETaskHelper.GetTaskStatus((VETaskStatus)task.StatusEnum),
                                NewValue = VETaskHelper.GetTaskStatus((VETaskStatus)status),
                                LogDate = DateTime.UtcNow,
                                LogBy = currentUser
                            });

                            // Old values were captured in the log entry above before this
                            // overwrite.
                            task.StatusEnum = status;
                            task.UpdatedDate = DateTime.UtcNow;
                            // CompletedDate is set on entering Completed and cleared on leaving
                            // it. Any other transition leaves it unchanged.
                            if (newStatus == VETaskStatus.Completed)
                            {
                                task.CompletedDate = DateTime.UtcNow;
                            }
                            else if (oldStatus == VETaskStatus.Completed)
                            {
                                task.CompletedDate = null;
                            }

                            updatedTaskDetails.Add(task);
                            // One tracking event is recorded per changed task, carrying its type
                            // and status.
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Task_Status_Changed, $"{task.Type}|{task.Status}");
                        }
                    }
                    // One save commits all status changes and their logs together.
                    await context.SaveChangesAsync(cancellationToken);

                    // One changed task gets its own notification, however many matched; several
                    // changed tasks are sent together as one bulk event.
                    if (updatedTaskDetails.Count == 1)
                    {
                        this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, updatedTaskDetails[0]);
                    }
                    else if (updatedTaskDetails.Count > 1)
                    {
                        VEBulkTaskNotificationData taskData = new VEBulkTaskNotificationData
                        {
                            UpdatedTasks = updatedTaskDetails.ToList(),
                            OperationType = VETaskOperationType.StatusChanged
                        };

                        // The bulk event goes to the distinct assignees of the changed tasks.
                        // Example: assignees 5, 5 and none give [5].
                        List<int> notifyUserId = updatedTaskDetails
                            .Where(x => x.AssignedUserId.HasValue)
                            .Select(x => x.AssignedUserId.Value)
                            .Distinct()
                            .ToList();
                            
                        this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, taskData, notifyUserIds: notifyUserId, eventKind: "Bulk");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the save or from notification, is written to
                // the trace and not rethrown. The returned task therefore completes normally.
                VETraceHelper.WriteException(ex);
            }
        }

        // Update Priority List
        public async Task UpdateTaskPriorityAsync(List<int> ids, int priority, string? comment = null, CancellationToken cancellationToken = default)
        {
            // Mirrors the status update, minus completion-date handling and tracking events.
            List<VETask> updatedTaskDetails = new List<VETask>();
            try
            {
                using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Tracked load, so the priority edits and their logs are written by the save
                    // below.
                    List<VETask> tasks = context.VETasks.Where(x => ids.Contains(x.Id)).ToList();
                    bool isSingleTask = tasks.Count == 1;
                    int currentUser = this.Engine.CurrentUser.UserId;
                    Analyse lastAnalysis = this.Engine.CurrentProject.GetLastAnalyseCompleted();

                    foreach (VETask task in tasks)
                    {
                        // Only tasks whose priority differs are logged and changed.
                        if (task.PriorityEnum != priority)
                        {
                            task.VETaskLogs.Add(new VETaskLog
                            {
                                TaskId = task.Id,
                                OperationEnum = (int)VETaskOperationType.PriorityChanged,
                                OldTableIdOrEnum = task.PriorityEnum,
                                NewTableIdOrEnum = priority,
                                OldValue = VETaskHelper.GetTaskPriority((VETaskPriority)task.PriorityEnum),
                                NewValue = VETaskHelper.GetTaskPriority((VETaskPriority)priority),
                                DataObj = new VECommentLogData
                                {
                                    Comment = comment
                                },
                                LogDate = DateTime.UtcNow,
                                LogBy = currentUser
                            });

                            // The enum column is overwritten only after the log has recorded the
                            // old value.
                            task.PriorityEnum = priority;
                            task.UpdatedDate = DateTime.UtcNow;
                            updatedTaskDetails.Add(task);
                        }
                    }

                    // When no task changes, neither the save nor any notification happens.
                    if (updatedTaskDetails.Count > 0)
                    {
                        await context.SaveChangesAsync(cancellationToken);

                        if (updatedTaskDetails.Count == 1)
                        {
                            this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, updatedTaskDetails[0]);
                        }
                        else if (updatedTaskDetails.Count > 1)
                        {
                            VEBulkTaskNotificationData taskData = new VEBulkTaskNotificationData
                            {
                                UpdatedTasks = updatedTaskDetails,
                                OperationType = VETaskOperationType.PriorityChanged
                            };

                            // The bulk recipients are the distinct assignees of the changed tasks.
                            List<int> notifyUserIds = updatedTaskDetails
                                .Where(x => x.AssignedUserId.HasValue)
                                .Select(x => x.AssignedUserId.Value)
                                .Distinct()
                                .ToList();

                            this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, taskData, notifyUserIds: notifyUserIds, eventKind: "Bulk");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // As in the status update, failures are only traced and the caller sees a
                // completed task.
                VETraceHelper.WriteException(ex);
            }
        }

        // Update Assignee or Reporter
        public async Task UpdateTaskUserAsync(int? userId, List<int> taskIds, bool isAssignee, string? comment = null, CancellationToken cancellationToken = default)
        {
            // Unlike the status and priority updates, this method has no catch. Exceptions reach
            // the caller.
            List<VETask> updatedTaskDetails = new List<VETask>();
            using SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX);
            // Tracked load of the requested tasks, read asynchronously.
            List<VETask> tasks = await context.VETasks
                .Where(t => taskIds.Contains(t.Id))
                .ToListAsync(cancellationToken);
            bool isSingleTask = tasks.Count == 1;

            // When no task matches, nothing is saved and no notification is sent.
            if (tasks.Any())
            {
                var now = DateTime.UtcNow;
                // With no current user, the log records 0 as LogBy.
                int currentUser = this.Engine.CurrentUser?.UserId ?? 0;

                foreach (VETask task in tasks)
                {
                    // isAssignee picks which of the two user fields is read and later written.
                    int? oldUserId = isAssignee ? task.AssignedUserId : task.ReporterUserId;

                    // Nullable comparison: null against null counts as unchanged, and null against
                    // 5 counts as a change.
                    if (oldUserId != userId)
                    {
                        // A missing id or an unknown user gives null, so the log's display value
                        // is then null too.
                        User? oldUser = oldUserId.HasValue ? this.Engine.Users.GetUser(oldUserId.Value) : null;
                        User? newUser = userId.HasValue ? this.Engine.Users.GetUser(userId.Value) : null;

                        // The log is added to the context's log set directly. It is saved by the
                        // same SaveChangesAsync as the task.
                        context.VETaskLogs.Add(new VETaskLog
                        {
                            TaskId = task.Id,
                            OperationEnum = isAssignee ? (int)VETaskOperationType.AssignedChanged : (int)VETaskOperationType.ReporterChanged,
                            OldTableIdOrEnum = oldUserId,
                            NewTableIdOrEnum = userId,
                            OldValue = oldUser == null ? null : $"{oldUser.FirstName} {oldUser.LastName}".Trim(),
                            NewValue = newUser == null ? null : $"{newUser.FirstName} {newUser.LastName}".Trim(),
                            LogDate = now,
                            DataObj = new VECommentLogData
                            {
                                Comment = comment
                            },
                            LogBy = currentUser
                        });

                        // For the assignee, a null userId clears the assignment.
                        if (isAssignee) task.AssignedUserId = userId;
                        else task.ReporterUserId = userId.Value;

                        // All changed tasks and their logs share the same timestamp, taken once
                        // before the loop.
                        task.UpdatedDate = now;
                        // The changed tasks collected here decide between a single event and a
                        // bulk event after the save.
                        updatedTaskDetails.Add(task); // Add to list for notifications
                    }
                }

                // Save all logs and changes at once
                await context.SaveChangesAsync(cancellationToken);

                if (updatedTaskDetails.Count == 1)
                {
                    this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, updatedTaskDetails[0]);
                }
                else if (updatedTaskDetails.Count > 1)
                {
                    VEBulkTaskNotificationData taskData = new VEBulkTaskNotificationData
                    {
                        UpdatedTasks = updatedTaskDetails,
                        OperationType = isAssignee ? VETaskOperationType.AssignedChanged : VETaskOperationType.ReporterChanged
                    };

                    // Recipients are the tasks' assignees after the update, for reporter changes
                    // as well.
                    List<int> notifyUserIds = updatedTaskDetails
                        .Where(x => x.AssignedUserId.HasValue)
                        .Select(x => x.AssignedUserId.Value)
                        .Distinct()
                        .ToList();

                    this.Engine.Notification.TriggerEvent(VENotificationEventType.Task_Changed, taskData, notifyUserIds: notifyUserIds, eventKind: "Bulk");
                }
            }
        }

        // Get Defects Linked to Task
        public async Task<VEPagedQueryResult<VEDefect>> GetLinkedDefectsAsync(int taskId, VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            using (SonataProjectEntities projectEntities = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
            {
                // The task restriction is applied before the caller's filters, so filters only
                // narrow that task's defects.
                IQueryable<VEDefect> query = projectEntities.VEDefects
                    .AsNoTracking()
                    .Where(d => d.TaskId == taskId);

                // The caller's filters narrow the defects further within the task restriction.
                query = query.ApplyVEFilters(queryRequest.Filter);

                // Sorting is applied only when the request carries sorts. Otherwise rows come in
                // the order the database returns them.
                if (queryRequest.Sorts != null)
                {
                    query = query.ApplyVESorting(queryRequest.Sorts);
                }

                // Paging runs in the database, so only the requested page is loaded.
                List<VEDefect> defects = await query
                    .ApplyVEPaging(queryRequest)
                    .ToListAsync(cancellationToken);

                foreach (VEDefect defect in defects)
                {
                    // CodeRule is filled in memory after the query, by a case-insensitive match on
                    // rule id. With no match it is set to null.
                    defect.CodeRule = this.Engine.CodeRules.FirstOrDefault(x => x.VERuleID.Equals(defect.CodeRuleId, StringComparison.InvariantCultureIgnoreCase));
                }

                // The page is returned with its rules attached, wrapped against the same request.
                return defects.ToVEPagedQueryResult(queryRequest);
            }
        }
    }
}
