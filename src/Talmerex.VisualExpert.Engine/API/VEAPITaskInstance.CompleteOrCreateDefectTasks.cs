/*
 * Applies one task template to a set of items: existing tasks picked by id, or defects whose
 * linked task is updated or created. ApplyTaskMappings copies the template onto each task, and
 * every change adds a task log. A defect without a task gets a new task, a defect log, a creation
 * log, a notification and a tracking event. One context is shared throughout. Each new task is
 * saved at once; everything else is saved at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.EntityFrameworkCore;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools.Tracking;

namespace Talmerex.VisualExpert.Engine.API;

public sealed partial class VEAPITaskInstance
{
    /// <summary>
    /// The ids are task ids when isTask is true, otherwise defect ids; comment is logged only for
    /// tasks picked directly.
    /// </summary>
    public async Task CompleteOrCreateDefectTasksAsync(List<int> ids, VETask model,
        bool isTask, string comment, CancellationToken cancellationToken)
    {
        using var context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);
        var now = DateTime.UtcNow;
        var currentUserId = Engine.CurrentUser.UserId;
        // If no completed analysis exists, analysis is null and the defect logs store a null
        // AnalysisId.
        var analysis = Engine.CurrentProject.GetLastAnalyseCompleted();

        if (isTask)
        {
            var tasks = await context.VETasks.Where(t => ids.Contains(t.Id))
                .ToListAsync(cancellationToken);

            foreach (var task in tasks)
            {
                // Unlike the defect branch, this update log carries the caller's comment as its
                // data.
                ApplyTaskMappings(task, model, now);
                context.VETaskLogs.Add(new VETaskLog
                {
                    TaskId = task.Id,
                    OperationEnum = (int)Talmerex.VisualExpert.Common.Model.Task.VETaskOperationType.Updated,
                    LogDate = DateTime.UtcNow,
                    DataObj = new VECommentLogData { Comment = comment },
                    LogBy = currentUserId
                });
            }
        }
        else
        {
            var defects = await context.VEDefects.Where(x => ids.Contains(x.Id)).ToListAsync(cancellationToken);

            // With no matching defects, the method returns before the final save; the task branch
            // always reaches it.
            if (!defects.Any())
                return;

            foreach (var defect in defects)
            {
                if (defect.TaskId == null)
                {
                    var task = new VETask { CreatedDate = now };

                    ApplyTaskMappings(task, model, now);
                    // A new task keeps only CreatedDate, so UpdatedDate is reset to null after the
                    // mappings run.
                    task.UpdatedDate = null;
                    context.VETasks.Add(task);
                    // This save gives the task its database id, which defect.TaskId and both logs
                    // need. It also commits anything pending from earlier defects.
                    await context.SaveChangesAsync(cancellationToken);

                    defect.TaskId = task.Id;
                    defect.UpdatedDate = now;
                    context.VEDefectLogs.Add(new VEDefectLog
                    {
                        DefectId = defect.Id,
                        AnalysisId = analysis?.Id,
                        OperationEnum = (int)VEDefectOperationType.TaskUpdated,
                        OldValue = "No Task Associated",
                        NewValue = $"Created Task #{task.Id}",
                        NewTableIdOrEnum = task.Id,
                        LogDate = now,
                        LogBy = currentUserId
                    });
                    context.VETaskLogs.Add(new VETaskLog
                    {
                        TaskId = task.Id,
                        OperationEnum = (int)Talmerex.VisualExpert.Common.Model.Task.VETaskOperationType.Created,
                        LogDate = now,
                        LogBy = currentUserId
                    });

                    Engine.Notification.TriggerEvent(VENotificationEventType.Task_Created,
                        task);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Task_Created,$"{task.Type}|{defect.CodeRuleId}");
                }
                else
                {
                    // If the linked task is not found, the defect is skipped with no log.
                    var task = await context.VETasks.FirstOrDefaultAsync(x => x.Id == defect.TaskId.Value,
                        cancellationToken);
                    if (task != null)
                    {
                        // The check runs before ApplyTaskMappings, so it compares the stored
                        // status with the template's status.
                        if (task.StatusEnum != model.StatusEnum)
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Task_Status_Changed,$"{task.Type}|{model.Status}");

                        ApplyTaskMappings(task, model, now);
                        context.VETaskLogs.Add(new VETaskLog
                        {
                            TaskId = task.Id,
                            OperationEnum = (int)Talmerex.VisualExpert.Common.Model.Task.VETaskOperationType.Updated,
                            LogDate = DateTime.UtcNow,
                            LogBy = currentUserId
                        });
                    }
                }
            }
        }

        // Commits the task updates, the logs and the last links to new tasks in one save.
        await context.SaveChangesAsync(cancellationToken);
    }
}
