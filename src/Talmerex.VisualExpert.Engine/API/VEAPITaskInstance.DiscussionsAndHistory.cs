/*
 * Manages task discussions and task history across two databases. Discussion threads and messages
 * live in the master database and are tied to a task through the task's DiscussionThreadId. When a
 * message is posted to a task that has no thread, a thread is created there first, and its new Id
 * is written back to the task in the project database through UpdateTaskDiscussionThreadAsync.
 * History comes from VETaskLog rows in the project database: GetTaskLogs reads one task's rows
 * with plain ADO.NET, and CreateTaskHistoryItem turns each row into a display entry with a title,
 * colour and icon. The paged queries all filter, then count, then sort, and then page.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPITaskInstance
    {
        /// <summary>
        /// Gives at most one thread, because the query matches only the task's own
        /// DiscussionThreadId, so before any filtering the total is 0 or 1. The messages come with
        /// the thread through Include.
        /// </summary>
        public async Task<VEPagedQueryResult<VEDiscussionThread>> GetTaskDiscussionsAsync(VEPagedQueryRequest queryRequest, int taskId, CancellationToken cancellationToken = default)
        {
            List<VEDiscussionThread> taskDiscussionThread = new List<VEDiscussionThread>();
            int totalCount = 0;

            // The task is read before the thread lookup. A null task gives an empty page.
            VETask task = await GetTaskAsync(taskId, cancellationToken);

            // The master context is opened even when the task is missing or has no thread. In that
            // case the loop body is skipped and an empty page with a total of 0 is returned.
            using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
            {

                if (task != null && task.DiscussionThreadId.HasValue)
                {
                    // AsNoTracking is used because the threads are only read and handed back,
                    // never saved through this context.
                    IQueryable<VEDiscussionThread> query = masterEntities.VEDiscussionThreads.AsNoTracking()
                                                                                    .Where(x => x.Id == task.DiscussionThreadId)
                                                                                    .Include(x => x.VEDiscussionMessages);

                    // 2. Apply filters AFTER include (important)
                    query = query.ApplyVEFilters(queryRequest.Filter);

                    // 3. Get total count BEFORE paging (important)
                    totalCount = query.Count();

                    // 4. Apply sorting
                    query = query.ApplyVESorting(queryRequest.Sorts);

                    // 5. Apply paging LAST
                    taskDiscussionThread = query.ApplyVEPaging(queryRequest).ToList();
                }
                // When no query ran, an empty list and a totalCount of 0 still go through
                // ToVEPagedQueryResult, so callers always get a result object rather than null.
                return taskDiscussionThread.ToVEPagedQueryResult(queryRequest, totalCount);
            }
        }

        /// <summary>
        /// A parentMessageId of zero or less means the message is top-level, and -1 is the default
        /// for that. The return value is null on any failure, because every exception, including
        /// the argument checks below, is caught and logged.
        /// </summary>
        public async Task<VEDiscussionMessage> AddTaskDiscussionMessageAsync(int taskId, string message, int userId, int parentMessageId = -1, CancellationToken cancellationToken = default)
        {
            try
            {
                // This throw happens inside the try, so the caller receives null and a trace entry
                // rather than the exception.
                if (taskId <= 0)
                    throw new ArgumentOutOfRangeException(nameof(taskId));

                if (string.IsNullOrWhiteSpace(message))
                    throw new ArgumentException("Discussion message cannot be empty.", nameof(message));

                using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {

                    // The task is read through GetTaskAsync and not through masterEntities,
                    // because tasks live in the project database and only threads and messages
                    // live in this master context.
                    VETask task = await GetTaskAsync(taskId, cancellationToken);

                    if (task == null)
                        throw new InvalidOperationException($"Task {taskId} was not found.");

                    VEDiscussionThread discussionThread = null;

                    // 1. Retrieve existing discussion thread
                    if (task.DiscussionThreadId.HasValue)
                    {
                        // The lookup can still return null if the stored Id has no matching thread
                        // row. When that happens, a new thread is created below and the task is
                        // relinked to it.
                        discussionThread = await masterEntities.VEDiscussionThreads.SingleOrDefaultAsync(x => x.Id == task.DiscussionThreadId.Value, cancellationToken);
                    }


                    // 2. Create discussion thread if needed
                    if (discussionThread == null)
                    {
                        // The new thread takes the task's title, truncated by
                        // VECommonHelper.Truncate to 245, with an empty string used if that
                        // returns null, and the task's description. It belongs to the engine's
                        // current project.
                        discussionThread = new VEDiscussionThread
                        {
                            Title = VECommonHelper.Truncate(task.Title, 245, true) ?? "",
                            Description = task.Description,
                            ProjectId = Engine.CurrentProject.Id,
                            StatusEnum = 0,
                            TypeEnum = 1,
                            CreatedDate = DateTime.UtcNow
                        };

                        // The thread is saved on its own first, so the database assigns its Id
                        // before the task and the message refer to it.
                        masterEntities.VEDiscussionThreads.Add(discussionThread);

                        // Save to generate Id without FK
                        await masterEntities.SaveChangesAsync(cancellationToken);

                        // Link discussion to task

                        task.DiscussionThreadId = discussionThread.Id;

                        // This write goes to the project database through a separate context. The
                        // thread insert and the task link are therefore committed one after the
                        // other, not together.
                        await UpdateTaskDiscussionThreadAsync(task.Id, discussionThread.Id, cancellationToken);
                    }

                    // The message is trimmed before it is stored, so "  hi  " is saved as "hi".
                    // The userId is stored as given, without any check.
                    VEDiscussionMessage discussionMessage = new VEDiscussionMessage
                    {
                        DiscussionThreadId = discussionThread.Id,
                        Message = message.Trim(),
                        UserId = userId,
                        CreatedDate = DateTime.UtcNow
                    };

                    if (parentMessageId > 0)
                    {
                        // The parent Id is taken as given. Whether that parent exists is not
                        // checked here.
                        discussionMessage.ParentDiscussionMessageId = parentMessageId;
                    }

                    masterEntities.VEDiscussionMessages.Add(discussionMessage);

                    // After this save, Entity Framework fills in the generated Id on
                    // discussionMessage, so the returned object carries its database key.
                    await masterEntities.SaveChangesAsync(cancellationToken);

                    return discussionMessage;
                }
            }
            catch (Exception ex)
            {
                // This also catches OperationCanceledException from the token, so a cancelled call
                // ends with a logged exception and a null result.
                VETraceHelper.WriteException(ex);
            }

            return null;

        }

        /// <summary>
        /// Queries logs for all tasks. Only queryRequest.Filter narrows the rows. The count is
        /// taken after filtering and before paging, so with 53 matching rows totalCount is 53 even
        /// though the returned page holds only part of them.
        /// </summary>
        public async Task<VEPagedQueryResult<VETaskLog>> GetTasksLogsAsync(VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            List<VETaskLog> taskHistoryLogs = new List<VETaskLog>();
            int totalCount = 0;
            using (SonataProjectEntities projectEntities = new SonataProjectEntities(@Engine.ProjectDatabaseEDMX))
            {
                IQueryable<VETaskLog> query = projectEntities.VETaskLogs.AsNoTracking();

                query = query.ApplyVEFilters(queryRequest.Filter);

                totalCount = query.Count();

                query = query.ApplyVESorting(queryRequest.Sorts);

                taskHistoryLogs = query.ApplyVEPaging(queryRequest).ToList();

                return taskHistoryLogs.ToVEPagedQueryResult(queryRequest, totalCount);
            }
        }

        /// <summary>
        /// GetTaskLogs already returns the rows newest first by LogDate and then Id. The in-memory
        /// OrderByDescending is a stable sort, so rows with the same date keep their Id-descending
        /// order.
        /// </summary>
        public List<VETaskHistoryItem> CreateTaskHistory(int taskId)
        {
            var logs = GetTaskLogs(taskId);

            return logs
                .Select(CreateTaskHistoryItem)
                .OrderByDescending(x => x.Date)
                .ToList();
        }

        /// <summary>
        /// Reads every log row of one task with a direct SqlConnection, not the Entity Framework
        /// context. The rows come back ordered by LogDate DESC and then Id DESC, and each one
        /// becomes a VETaskLog.
        /// </summary>
        private List<VETaskLog> GetTaskLogs(int taskId)
        {
            var result = new List<VETaskLog>();

            using (SqlConnection conn = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                conn.Open();

                string sql = @"
SELECT [Id]
      ,[TaskId]
      ,[OperationEnum]
      ,[OldTableIdOrEnum]
      ,[NewTableIdOrEnum]
      ,[OldValue]
      ,[NewValue]
      ,[Data]
      ,[LogDate]
      ,[LogBy]
FROM [dbo].[VETaskLog]
WHERE [TaskId] = @TaskId
ORDER BY LogDate DESC, Id DESC;
";

                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // The task id is passed as a typed Int parameter instead of being put into the
                    // SQL text.
                    cmd.Parameters.Add("@TaskId", System.Data.SqlDbType.Int).Value = taskId;

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Columns are read by name through GetOrdinal. Nullable id columns and
                            // text columns become null when the database holds NULL, while a NULL
                            // LogBy becomes int.MinValue. That value is later passed to
                            // Engine.Users.GetUser when the history item is built.
                            result.Add(new VETaskLog
                            {
                                Id = reader.GetInt32(reader.GetOrdinal("Id")),
                                TaskId = reader.GetInt32(reader.GetOrdinal("TaskId")),
                                OperationEnum = reader.GetInt32(reader.GetOrdinal("OperationEnum")),
                                OldTableIdOrEnum = reader.IsDBNull(reader.GetOrdinal("OldTableIdOrEnum")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("OldTableIdOrEnum")),
                                NewTableIdOrEnum = reader.IsDBNull(reader.GetOrdinal("NewTableIdOrEnum")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("NewTableIdOrEnum")),
                                OldValue = reader.IsDBNull(reader.GetOrdinal("OldValue")) ? null : reader.GetString(reader.GetOrdinal("OldValue")),
                                NewValue = reader.IsDBNull(reader.GetOrdinal("NewValue")) ? null : reader.GetString(reader.GetOrdinal("NewValue")),
                                LogDate = reader.GetDateTime(reader.GetOrdinal("LogDate")),
                                LogBy = reader.IsDBNull(reader.GetOrdinal("LogBy")) ? int.MinValue : reader.GetInt32(reader.GetOrdinal("LogBy"))
                            });
                        }
                    }
                }
            }

            return result;
        }

        private VETaskHistoryItem CreateTaskHistoryItem(VETaskLog log)
        {
            // An OperationEnum value that is not defined in VETaskOperationType is treated as
            // Created. The default branch below is therefore reached only by defined operations
            // that have no case of their own.
            VETaskOperationType operationType = Enum.IsDefined(typeof(VETaskOperationType), log.OperationEnum) ? (VETaskOperationType)log.OperationEnum : VETaskOperationType.Created;

            // The author may be null. Then user?.FirstName + " " + user?.LastName gives a single
            // space, and that space is what every case passes to GetPerformedBy.
            User user = Engine.Users.GetUser(log.LogBy);

            string oldPersonName = string.Empty;
            string newPersonName = string.Empty;

            VETaskHistoryItem item = null;

            // Every branch fills in the same task id, date and performed-by description. Only the
            // title, the Bootstrap colour name and the icon class differ between branches.
            switch (operationType)
            {
                case VETaskOperationType.Created:
                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = "Task created",
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "secondary",
                        IconClass = "dx-icon-event"
                    };
                    break;

                // The colour follows the new status value, which is NewTableIdOrEnum and may be
                // null.
                case VETaskOperationType.StatusChanged:
                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = VETaskHelper.BuildStatusChangedTitle(log),
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = VETaskHelper.GetStatusBootstrapColor(log.NewTableIdOrEnum),
                        IconClass = "dx-icon-check"
                    };
                    break;

                case VETaskOperationType.PriorityChanged:
                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = VETaskHelper.BuildPriorityChangedTitle(log),
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "warning",
                        IconClass = "dx-icon-info"
                    };
                    break;

                case VETaskOperationType.ReporterChanged:
                    // Text stored in OldValue takes priority. Only when it is empty and an old
                    // user id exists is the user looked up. A user with no first or last name
                    // gives a blank " " and falls back to UserName. An unknown id leaves the name
                    // as whatever OldValue held.
                    oldPersonName = log.OldValue;
                    if (string.IsNullOrEmpty(oldPersonName) && log.OldTableIdOrEnum.HasValue)
                    {
                        User oldReporter = Engine.Users.GetUser(log.OldTableIdOrEnum.Value);
                        if (oldReporter != null)
                        {
                            oldPersonName = oldReporter.FirstName + " " + oldReporter.LastName;
                            if (string.IsNullOrWhiteSpace(oldPersonName))
                            {
                                oldPersonName = oldReporter.UserName;
                            }
                        }
                    }

                    // The new reporter name is resolved the same way, from NewValue or from
                    // NewTableIdOrEnum.
                    newPersonName = log.NewValue;
                    if (string.IsNullOrEmpty(newPersonName) && log.NewTableIdOrEnum.HasValue)
                    {
                        User newReporter = Engine.Users.GetUser(log.NewTableIdOrEnum.Value);
                        if (newReporter != null)
                        {
                            newPersonName = newReporter.FirstName + " " + newReporter.LastName;
                            if (string.IsNullOrWhiteSpace(newPersonName))
                            {
                                newPersonName = newReporter.UserName;
                            }
                        }
                    }

                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = VETaskHelper.BuildReporterChangedTitle(log, oldPersonName, newPersonName),
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "info",
                        IconClass = "dx-icon-user"
                    };
                    break;

                case VETaskOperationType.AssignedChanged:
                    // Assignee names are resolved with the same steps as reporter names. The
                    // stored text comes first, then the looked-up "First Last", then UserName when
                    // that is blank.
                    oldPersonName = log.OldValue;
                    if (string.IsNullOrEmpty(oldPersonName) && log.OldTableIdOrEnum.HasValue)
                    {
                        User oldAssignee = Engine.Users.GetUser(log.OldTableIdOrEnum.Value);
                        if (oldAssignee != null)
                        {
                            oldPersonName = oldAssignee.FirstName + " " + oldAssignee.LastName;
                            if (string.IsNullOrWhiteSpace(oldPersonName))
                            {
                                oldPersonName = oldAssignee.UserName;
                            }
                        }
                    }

                    newPersonName = log.NewValue;
                    if (string.IsNullOrEmpty(newPersonName) && log.NewTableIdOrEnum.HasValue)
                    {
                        User newAssignee = Engine.Users.GetUser(log.NewTableIdOrEnum.Value);
                        if (newAssignee != null)
                        {
                            newPersonName = newAssignee.FirstName + " " + newAssignee.LastName;
                            if (string.IsNullOrWhiteSpace(newPersonName))
                            {
                                newPersonName = newAssignee.UserName;
                            }
                        }
                    }

                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = VETaskHelper.BuildAssigneeChangedTitle(log, oldPersonName, newPersonName),
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "info",
                        IconClass = "dx-icon-user"
                    };
                    break;

                case VETaskOperationType.DueDateChanged:
                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = VETaskHelper.BuildDueDateChangedTitle(log),
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "info",
                        IconClass = "dx-icon-user"
                    };
                    break;

                default:
                    item = new VETaskHistoryItem
                    {
                        VETaskId = log.TaskId,
                        Date = log.LogDate,
                        Title = "Task updated",
                        Description = VETaskHelper.GetPerformedBy(user?.FirstName + " " + user?.LastName),
                        BootstrapColor = "secondary",
                        IconClass = "dx-icon-event"
                    };
                    break;
            }

            return item;
        }

        /// <summary>
        /// Selecting with a method group binds to Enumerable.Select, because a method group cannot
        /// become an expression tree. So the ordering and Take(count) run in the database, while
        /// the mapping and the final re-sort run in memory on at most count rows. A count of 0
        /// gives an empty list.
        /// </summary>
        public List<VETaskHistoryItem> GetGlobalTaskHistory(int count)
        {
            using (SonataProjectEntities projectEntities = new SonataProjectEntities(@Engine.ProjectDatabaseEDMX))
            {
                var logs = projectEntities.VETaskLogs.OrderByDescending(x => x.LogDate).Take(count);

                // ToList runs inside the using block, so the query is fully read while the context
                // is still open.
                return logs.Select(CreateTaskHistoryItem).OrderByDescending(x => x.Date).ToList();
            }
        }

        #region Private Methods

        /// <summary>
        /// Filters tasks by how many defects they have. The filter value is converted to an int, so
        /// "2" with GreaterThan keeps tasks that have 3 or more defects. Any operator not listed
        /// leaves the query unchanged.
        /// </summary>
        private IQueryable<VETask> ApplyDefectsLinkedFilter(IQueryable<VETask> query, VEFilterField filter)
        {
            // Convert.ToInt32 returns 0 for a null value and throws for text that is not numeric.
            int count = Convert.ToInt32(filter.Value);

            switch (filter.Operator)
            {
                case VEFilterOperator.Equal:
                    return query.Where(t => t.VEDefects.Count() == count);

                case VEFilterOperator.NotEqual:
                    return query.Where(t => t.VEDefects.Count() != count);

                case VEFilterOperator.GreaterThan:
                    return query.Where(t => t.VEDefects.Count() > count);

                case VEFilterOperator.GreaterThanOrEqual:
                    return query.Where(t => t.VEDefects.Count() >= count);

                case VEFilterOperator.LessThan:
                    return query.Where(t => t.VEDefects.Count() < count);

                case VEFilterOperator.LessThanOrEqual:
                    return query.Where(t => t.VEDefects.Count() <= count);

                default:
                    return query;
            }
        }

        #endregion

        /// <summary>
        /// Updates discussion thread id in task after disscussion thread created on master database
        /// </summary>
        public async Task UpdateTaskDiscussionThreadAsync(int taskId, int discussionThreadId, CancellationToken cancellationToken = default)
        {
            // If no task has this id, nothing is saved and no error is raised. On success,
            // UpdatedDate is also stamped in UTC.
            using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
            {
                VETask task = await context.VETasks.FirstOrDefaultAsync(t => t.Id == taskId, cancellationToken);

                if (task != null)
                {
                    task.DiscussionThreadId = discussionThreadId;
                    task.UpdatedDate = DateTime.UtcNow;

                    await context.SaveChangesAsync(cancellationToken);
                }
            }
        }

        /// <summary>
        /// Only one field is written per call. When isTitle is true, title is saved and description
        /// is ignored. Otherwise description is saved and title is ignored. A missing task makes
        /// the call do nothing.
        /// </summary>
        public async Task UpdateTaskAsync(int taskId, string title, string description, bool isTitle = true, CancellationToken cancellationToken = default)
        {
            using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
            {
                VETask task = await context.VETasks.FirstOrDefaultAsync(t => t.Id == taskId, cancellationToken);

                if (task != null)
                {
                    if (isTitle)
                    {
                        task.Title = title;
                    }
                    else
                    {
                        task.Description = description;
                    }
                    task.UpdatedDate = DateTime.UtcNow;

                    await context.SaveChangesAsync(cancellationToken);
                }
            }
        }
    }
}
