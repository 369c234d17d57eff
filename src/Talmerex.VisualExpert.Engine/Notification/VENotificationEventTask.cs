/*
 * Builds task notifications for either a single VETask or a VEBulkTaskNotificationData batch of
 * created and updated tasks, then turns them into template text and answers Open actions.
 * SetNotificationEventData snapshots the payload onto the event and, for a single task, fills the
 * _notifyUsers list that GetNotifyUsers returns, so recipients are only known after that call has
 * run on the same instance. SetNotificationTemplateCustomData reads the stored event data back,
 * fetches localized strings keyed by event type and operation, and adds rendered values to
 * CustomData. NotificationActionExecution redirects Open actions to a task or to the task
 * dashboard.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.API.Managers;

namespace Talmerex.VisualExpert.Engine.Notification
{
    ///<Summary>
    /// Classe <c>VENotifcationEventTask</c>
    ///</Summary>
    public class VENotificationEventTask : VENotificationEventBase
    {
        #region FIELD

        /// <summary>
        /// Recipients collected by SetNotificationEventData for a single task: the assignee if any,
        /// plus the reporter unless the reporter is that assignee. The bulk path adds nobody, and
        /// nothing here clears the list, so it keeps growing with each single-task event handled by
        /// the same instance.
        /// </summary>
        List<User> _notifyUsers = new List<User>();

        #endregion

        #region CONSTRUCTORS

        public VENotificationEventTask(VENotificationEventParameters parameters) : base(parameters)
        {
        }

        #endregion

        #region PROPERTIES


        #endregion

        #region INSTANCE PUBLIC METHOD

        /// <summary>
        /// Ignores eventData and returns the collected list, which is empty unless
        /// SetNotificationEventData has already run for a single task on this instance.
        /// </summary>
        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            return _notifyUsers;
        }

        #endregion

        #region INSTANCE PROTECTED METHOD

        /// <summary>
        /// Null payloads and payloads of any other type leave the event untouched.
        /// </summary>
        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            if (eventData is null)
            {
                return;
            }

            // Cas des notifications groupées
            if (eventData is VEBulkTaskNotificationData taskData)
            {                
                int projectId = Engine.CurrentProject.Project.Id;
                int analyseId = Engine.CurrentProject.Analysis.Id;
                // Uses the first created task that has an assignee, otherwise the first such
                // updated task. If none has one, the first task is used and there is no assignee.
                VETask firstTask = taskData.CreatedTasks?.FirstOrDefault(t => t.AssignedUserId.HasValue) ?? taskData.UpdatedTasks?.FirstOrDefault(t => t.AssignedUserId.HasValue) ?? taskData.CreatedTasks?.FirstOrDefault() ?? taskData.UpdatedTasks?.FirstOrDefault();
                User assignedUser = firstTask.AssignedUserId.HasValue ? Engine.Users.GetUser(firstTask.AssignedUserId.Value) : null;

                // Named tuple captured by the local function below, so both summary lists and
                // their running totals are updated in one place.
                var taskLists = (createdTaskList: new List<VEBulkTask>(), updatedTaskList: new List<VEBulkTask>(), totalCreatedTasks: 0, totalUpdatedTasks: 0);

                // Null collections are skipped; every task raises the matching total, even once
                // its list is full.
                void AddTasksToList(IEnumerable<VETask> tasks, bool isCreated)
                {
                    if (tasks is null)
                    {
                        return;
                    }

                    foreach (var task in tasks)
                    {
                        if (isCreated)
                        {
                            taskLists.totalCreatedTasks++;
                        }
                        else
                        {
                            taskLists.totalUpdatedTasks++;
                        }

                        var targetList = isCreated ? taskLists.createdTaskList : taskLists.updatedTaskList;

                        // Each list keeps at most five task summaries while the totals count every
                        // task, e.g. 8 created tasks give 5 entries and TotalCreatedTasks 8, so a
                        // template can show a few titles next to the full count.
                        if (targetList.Count < 5)
                        {
                            targetList.Add(new VEBulkTask()
                            {
                                TaskId = task.Id,
                                Title = task.Title,
                                IsCreated = isCreated,
                            });
                        }
                    }
                }

                // Created tasks are added before updated ones into separate lists, so a task
                // present in both collections is counted once in each.
                AddTasksToList(taskData.CreatedTasks, true);
                AddTasksToList(taskData.UpdatedTasks, false);

                // ExpectedDate uses the batch value when given, otherwise the first task's date
                // but only for a DueDateChanged operation; Priority and Status likewise come from
                // the first task only for their own operation type and stay null otherwise.
                notificationEvent.DataObj = new VENotificationEventBulkTaskData()
                {
                    CreatedTasks = taskLists.createdTaskList,
                    UpdatedTasks = taskLists.updatedTaskList,
                    TotalCreatedTasks = taskLists.totalCreatedTasks,
                    TotalUpdatedTasks = taskLists.totalUpdatedTasks,
                    ExpectedDate = taskData.ExpectedDate ?? (taskData.OperationType == VETaskOperationType.DueDateChanged ? firstTask.ExpectedDate : null),
                    AssignedUser = assignedUser == null ? null : new VENotificationUserModel()
                    {
                        UserId = assignedUser.Id,
                        FirstName = assignedUser.FirstName,
                        LastName = assignedUser.LastName,
                        UserName = assignedUser.UserName
                    },
                    OperationType = taskData.OperationType,
                    Priority = taskData.OperationType == VETaskOperationType.PriorityChanged ? firstTask.Priority : null,
                    Status = taskData.OperationType == VETaskOperationType.StatusChanged ? firstTask.Status : null,
                    EventKind = "Bulk"
                };
            }
            // Cas des notifications uniques
            else if (eventData is VETask task)
            {
                User assignedUser = null;

                // The assignee is fetched and queued as a recipient only when one is set, and
                // stays null otherwise.
                if (task.AssignedUserId.HasValue)
                {
                    assignedUser = Engine.Users.GetUser(task.AssignedUserId.Value);
                    _notifyUsers.Add(assignedUser);
                }

                // Example: assignee 7 with reporter 3 gives recipients [7, 3]; assignee 7 who is
                // also the reporter gives [7]; no assignee gives only the reporter.
                User reporterUser = Engine.Users.GetUser(task.ReporterUserId);

                //Permet de rajouter le reporter à la place de l'assigné si la tâche n'avait pas été assigné à l'inverse c'était la cas
                if (!task.AssignedUserId.HasValue || (task.AssignedUserId.HasValue && task.AssignedUserId.Value != task.ReporterUserId))
                {
                    _notifyUsers.Add(reporterUser);
                }

                // AssignedUser is built from a null user when the task has no assignee; TriggerBy
                // is the session user who caused the event.
                VENotificationEventTaskData notifEventTaskData = new VENotificationEventTaskData()
                {
                    TaskId = task.Id,
                    Title = task.Title,
                    Status = task.Status,
                    Type = task.Type,
                    Priority = task.Priority,
                    ExpectedDate = task.ExpectedDate,
                    AssignedUser = Engine.Notification.GetNotificationUserData(assignedUser),
                    ReporterUser = Engine.Notification.GetNotificationUserData(reporterUser),
                    ProjectName = Engine.CurrentProject.ProjectName,
                    TriggerBy = Engine.Notification.GetNotificationUserData(Engine.VESession.UserId)
                };

                // For a modification, the newest log entry by LogDate tells which field changed
                // and its previous value; other event types, or tasks without logs, leave
                // OperationType and OperationOldValue unset.
                if (EventType == VENotificationEventType.Task_Modified && !task.VETaskLogs.IsNullOrEmpty())
                {
                    VETaskLog log = task.VETaskLogs.OrderByDescending(x => x.LogDate).FirstOrDefault();
                    if (log != null)
                    {
                        notifEventTaskData.OperationType = log.OperationType;
                        notifEventTaskData.OperationOldValue = log.OldValue;
                    }
                }

                notificationEvent.DataObj = notifEventTaskData;
            }
        }

        /// <summary>
        /// Each recipient gets an empty VENotificationTaskData; the task details live only on the
        /// event data.
        /// </summary>
        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            notification.DataObj = new VENotificationTaskData();
        }

        /// <summary>
        /// Returns true when the template data holds bulk or single task event data, and false
        /// without adding anything for any other data type. Strings are fetched in the
        /// notification's own language and many are rendered with RenderUsingRegex against the same
        /// template data, so each value a string uses is added to CustomData before that string is
        /// rendered.
        /// </summary>
        internal override bool SetNotificationTemplateCustomData(VENotification notification)
        {
            bool supportTemplate = false;
            UserLanguage userLanguage = notification.TemplateData.Language;
            VENotificationEventData notifEventData = notification.TemplateData.Data;
            string text = string.Empty;

            //Cas bulk
            if (notifEventData is VENotificationEventBulkTaskData bulkTaskData)
            {
                List<string> taskDetails = new List<string>();

                // Both the capped lists and the full totals are exposed, so a template can list a
                // few titles and still state the real counts.
                notification.TemplateData.CustomData.Add("CreatedTasks", bulkTaskData.CreatedTasks);
                notification.TemplateData.CustomData.Add("TotalCreatedTasks", bulkTaskData.TotalCreatedTasks);
                notification.TemplateData.CustomData.Add("UpdatedTasks", bulkTaskData.UpdatedTasks);
                notification.TemplateData.CustomData.Add("TotalUpdatedTasks", bulkTaskData.TotalUpdatedTasks);

                // The link entries are only added when a web base URL is known; both come from the
                // Open action URL, BaseTaskUrl being built with an empty string as extra argument.
                if (!VECommonHelper.IsNullOrEmpty(notification.TemplateData.VEWebBaseUrl))
                {
                    string moreTextUrl = GetNotificationActionUrl(VENotificationActionType.Open, notification.TemplateData);
                    notification.TemplateData.CustomData.Add("MoreTextUrl", moreTextUrl);

                    string baseTaskUrl = GetNotificationActionUrl(VENotificationActionType.Open, notification.TemplateData, string.Empty);
                    notification.TemplateData.CustomData.Add("BaseTaskUrl", baseTaskUrl);
                }

                switch (EventType)
                {
                    case VENotificationEventType.Task_Created:
                        // pas de message à ce stade, seule la liste des tâches créées sera utilisée dans le template

                        break;

                    // Task_Changed may report an assignee change and a new due date together; each
                    // present value adds one rendered line, and the lines are joined with <br/>
                    // into UpdateTaskDetails, which is an empty string when neither is present.
                    case VENotificationEventType.Task_Changed:

                        // "L'assigné de ces tâches à été mise à jour." (reprise du détail)
                        if (bulkTaskData.AssignedUser != null)
                        {
                            string updatedAssigneeDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_Assignee_Detail", userLanguage);
                            taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedAssigneeDetail, notification.TemplateData));
                        }

                        // "La date d'échéance à été défini à date du {DateEchéance}." (reprise du détail)
                        if (bulkTaskData.ExpectedDate.HasValue)
                        {
                            string updatedExpectedDateDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_ExpectedDate_Detail", userLanguage);
                            // The formatted date is stored before the detail text is rendered from
                            // the same template data.
                            notification.TemplateData.CustomData.Add("ExpectedDate", VEDateTimeHelper.ToDisplayFormat(bulkTaskData.ExpectedDate.Value, userLanguage.ToString(), false));
                            taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedExpectedDateDetail, notification.TemplateData));
                        }

                        notification.TemplateData.CustomData.Add("UpdateTaskDetails", string.Join("<br/>", taskDetails));

                        break;

                    // Task_Modified describes only the field named by OperationType; a missing
                    // value for that field, or an operation type not listed here, leaves
                    // UpdateTaskDetails an empty string.
                    case VENotificationEventType.Task_Modified:
                        if (bulkTaskData.OperationType == VETaskOperationType.PriorityChanged)
                        {
                            // Priorité : "La priorité des tâches à été défini à {Priority}." (reprise du détail)
                            if (bulkTaskData.Priority.HasValue)
                            {
                                string updatedPriorityDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_Priority_Detail", userLanguage);
                                notification.TemplateData.CustomData.Add("Priority", GetTaskPriorityResourceValue(bulkTaskData.Priority.Value, userLanguage));
                                taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedPriorityDetail, notification.TemplateData));
                            }
                        }
                        else if (bulkTaskData.OperationType == VETaskOperationType.StatusChanged)
                        {
                            // Statut : "Le statut de ces tâches à été défini sur {Statut}." (reprise du détail)
                            if (bulkTaskData.Status.HasValue)
                            {
                                string updatedStatusDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_Status_Detail", userLanguage);
                                notification.TemplateData.CustomData.Add("Status", GetTaskStatusResourceValue(bulkTaskData.Status.Value, userLanguage));
                                taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedStatusDetail, notification.TemplateData));
                            }
                        }
                        else if (bulkTaskData.OperationType == VETaskOperationType.DueDateChanged)
                        {
                            // Date d'échéance : "La date d'échéance à été défini à date du {DateEchéance}." (reprise du détail)
                            if (bulkTaskData.ExpectedDate.HasValue)
                            {
                                string updatedExpectedDateDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_ExpectedDate_Detail", userLanguage);
                                notification.TemplateData.CustomData.Add("ExpectedDate", VEDateTimeHelper.ToDisplayFormat(bulkTaskData.ExpectedDate.Value, userLanguage.ToString(), false));
                                taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedExpectedDateDetail, notification.TemplateData));
                            }
                        }
                        else if (bulkTaskData.OperationType == VETaskOperationType.AssignedChanged)
                        {
                            // Assigné : "L'assigné de ces tâches à été mise à jour." (reprise du détail)
                            string updatedAssigneeDetail = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Tasks_Updated_Assignee_Detail", userLanguage);
                            // The assignee line needs no value from the batch, so it is added
                            // whenever the operation is AssignedChanged.
                            taskDetails.Add(VENotificationTemplateManager.Instance.RenderUsingRegex(updatedAssigneeDetail, notification.TemplateData));
                        }

                        notification.TemplateData.CustomData.Add("UpdateTaskDetails", string.Join("<br/>", taskDetails));

                        break;
                }

                // Bulk data returns true for every event type, including event types with no case
                // above, which only get the lists, totals and links.
                supportTemplate = true;
            }
            else if (notifEventData is VENotificationEventTaskData taskData)
            {
                if (taskData is not null)
                {
                    string actionText;
                    switch (EventType)
                    {
                        // -------------------------------------------- //
                        // GESTION DES NOTIFICATIONS POUR LA TÂCHE UPDATED
                        // -------------------------------------------- //
                        case VENotificationEventType.Task_Changed:
                            // Keys are built from ResourceKey; Message_1 is rendered before
                            // Priority is added to CustomData, and Message_2 after it.
                            notification.TemplateData.CustomData.Add("Title", VEResourceManagerHelper.GetResourceValue($"VEE_Notification_{ResourceKey}_Title", userLanguage));

                            string message1 = VEResourceManagerHelper.GetResourceValue($"VEE_Notification_{ResourceKey}_Message_1", userLanguage);
                            notification.TemplateData.CustomData.Add("Message_1", VENotificationTemplateManager.Instance.RenderUsingRegex(message1, notification.TemplateData));

                            notification.TemplateData.CustomData.Add("Priority", GetTaskPriorityResourceValue(taskData.Priority, userLanguage));

                            text = VEResourceManagerHelper.GetResourceValue($"VEE_Notification_{ResourceKey}_Message_2", userLanguage);

                            actionText = VEResourceManagerHelper.GetResourceValue($"VEE_Notification_{ResourceKey}_Action_Open", userLanguage);
                            // Every Open action present gets the localized text; a null action
                            // list is skipped.
                            notification.TemplateData.Actions?.Where(a => a.Type == VENotificationActionType.Open).ToList().ForEach(a => a.Text = actionText);

                            notification.TemplateData.CustomData.Add("Message_2", VENotificationTemplateManager.Instance.RenderUsingRegex(text, notification.TemplateData));
                            break;

                        // ------------------------------------------------ //
                        // GESTION DES NOTIFICATIONS POUR LA TÂCHE MODIFIÉE
                        // ------------------------------------------------ //
                        case VENotificationEventType.Task_Modified:
                            // Only the value matching the operation is added, and a due date
                            // change without a date adds nothing.
                            if (taskData.OperationType == VETaskOperationType.PriorityChanged)
                            {
                                //priorité
                                notification.TemplateData.CustomData.Add("Priority", GetTaskPriorityResourceValue(taskData.Priority, userLanguage));
                            }
                            else if (taskData.OperationType == VETaskOperationType.StatusChanged)
                            {
                                //statut
                                notification.TemplateData.CustomData.Add("Status", GetTaskStatusResourceValue(taskData.Status, userLanguage));
                            }
                            else if (taskData.OperationType == VETaskOperationType.DueDateChanged && taskData.ExpectedDate.HasValue)
                            {
                                //date d'échéance
                                notification.TemplateData.CustomData.Add("ExpectedDate", VEDateTimeHelper.ToDisplayFormat(taskData.ExpectedDate.Value, userLanguage.ToString(), false));
                            }

                            // The key joins event type and operation names, e.g. Task_Modified
                            // with StatusChanged looks up
                            // VEE_Notification_Task_Modified_Message_2_StatusChanged.
                            string message2 = VEResourceManagerHelper.GetResourceValue($"VEE_Notification_{EventType}_Message_2_{taskData.OperationType}", userLanguage);
                            notification.TemplateData.CustomData.Add("Message_2", VENotificationTemplateManager.Instance.RenderUsingRegex(message2, notification.TemplateData));
                            break;
                    }

                    supportTemplate = true;
                }
            }

            return supportTemplate;
        }

        /// <summary>
        /// Localizes a priority through a key ending in the enum member's name;
        /// GetTaskStatusResourceValue does the same for statuses.
        /// </summary>
        private string GetTaskPriorityResourceValue(VETaskPriority priority, UserLanguage language)
        {
            string key = $"VEE_Notification_Task_Priority_{priority}";
            return VEResourceManagerHelper.GetResourceValue(key, language);
        }

        private string GetTaskStatusResourceValue(VETaskStatus status, UserLanguage language)
        {
            string key = $"VEE_Notification_Task_Status_{status}";
            return VEResourceManagerHelper.GetResourceValue(key, language);
        }

        /// <summary>
        /// A non-null base result is returned unchanged; only when it is null and the notification
        /// has an event is a redirection looked for. ProjectId must have a value here, as .Value
        /// throws InvalidOperationException otherwise.
        /// </summary>
        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            VENotificationActionResult result = base.NotificationActionExecution(notification, notificationActionRequest);

            if (result is null && notification.VENotificationEvent is not null)
            {
                VENotificationEventData notifEventDataObj = notification.VENotificationEvent.DataObj;
                VENotificationActionType actionType = notificationActionRequest.ActionType;
                VENotificationEventType eventType = notification.VENotificationEvent.EventType;

                string urlForRedirection = null;

                Project project = Engine.Projects.GetProject(notification.VENotificationEvent.ProjectId.Value);

                if (project is not null)
                {
                    // Links use the project's last completed analysis as found at the time of the
                    // action; without a project or a completed analysis no URL is built and the
                    // result stays null.
                    Analyse analyse = Engine.Projects.GetLastAnalyseCompleted(project);
                    if (analyse is not null)
                    {
                        if (actionType == VENotificationActionType.Open)
                        {
                            if (notifEventDataObj is VENotificationEventBulkTaskData eventBulkTaskData)
                            {
                                // A bulk notification opens one task when the request metadata
                                // carries a numeric Reference, e.g. "42" opens task 42; a missing
                                // or non-numeric Reference, such as "abc", falls back to the
                                // dashboard filtered on MyTasks.
                                if (!notificationActionRequest.MetaData.IsNullOrEmpty() && notificationActionRequest.MetaData.TryGetValue("Reference",out string reference) && int.TryParse(reference, out int id))
                                {
                                    urlForRedirection = VEWebUrlHelper.GetTaskViewerUrl(project.Id, analyse.Id, id);
                                }
                                else
                                {
                                    urlForRedirection = VEWebUrlHelper.GetTaskDashboardUrlByFilter(project.Id, analyse.Id, VETaskFilterScope.MyTasks);
                                }
                            }
                            else if (notifEventDataObj is VENotificationEventTaskData eventTaskData)
                            {
                                // A single-task notification opens the task whose id is stored on
                                // its event data.
                                urlForRedirection = VEWebUrlHelper.GetTaskViewerUrl(project.Id, analyse.Id, eventTaskData.TaskId);
                            }
                        }
                    }
                }
                // Actions other than Open, and event data of other types, leave the URL null, so
                // the null result is returned.
                if (!VECommonHelper.IsNullOrEmpty(urlForRedirection))
                {
                    result = GetNotificationActionResultForRedirection(urlForRedirection);
                }
            }
            return result;
        }

        #endregion
    }
}
