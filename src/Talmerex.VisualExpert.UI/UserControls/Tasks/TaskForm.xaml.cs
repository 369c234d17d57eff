/*
 * Form for creating or updating a task tied to a defect, with itself as its binding source. The
 * constructor fills the user list from the current project. Once the form loads, a set DefectId
 * pulls the defect and prefills title, description, people, priority, status, type and due date,
 * either from an existing task or from defaults. Save strips the "VE-id:" prefix from the title,
 * builds a VETask, saves it against the defect through the main window's engine, raises TaskSaved
 * and closes the host window. A failed save keeps the window open and shows the error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Tasks
{
    public partial class TaskForm : UserControl, INotifyPropertyChanged
    {
        #region Binding Properties

        /// <summary>
        /// Holds id and display-name pairs for the current project's users, refilled by
        /// LoadProjectUsers.
        /// </summary>
        public ObservableCollection<TaskUser> ProjectUsers { get; } = new ObservableCollection<TaskUser>();


        #endregion
        
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; OnPropertyChanged(nameof(Title)); }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; OnPropertyChanged(nameof(Description)); }
        }

        private int? assigneeId;
        public int? AssigneeId
        {
            get { return assigneeId; }
            set { assigneeId = value; OnPropertyChanged(nameof(AssigneeId)); }
        }

        private int? reporterId;
        public int? ReporterId
        {
            get { return reporterId; }
            set { reporterId = value; OnPropertyChanged(nameof(ReporterId)); }
        }
        private VETaskPriority priority;
        public VETaskPriority Priority
        {
            get { return priority; }
            set { priority = value; OnPropertyChanged(nameof(Priority)); }
        }

        private VETaskStatus status;
        public VETaskStatus Status
        {
            get { return status; }
            set { status = value; OnPropertyChanged(nameof(Status)); }
        }

        private VETaskType taskType;
        public VETaskType TaskType
        {
            get { return taskType; }
            set { taskType = value; OnPropertyChanged(nameof(TaskType)); }
        }

        private DateTime? expectedDate;
        public DateTime? ExpectedDate
        {
            get { return expectedDate; }
            set { expectedDate = value; OnPropertyChanged(nameof(ExpectedDate)); }
        }



        #region Dependency Properties

        /// <summary>
        /// Changing the value calls OnDefectIdChanged; the default of null means no defect is
        /// loaded or saved.
        /// </summary>
        public static readonly DependencyProperty DefectIdProperty =
            DependencyProperty.Register(nameof(DefectId), typeof(int?), typeof(TaskForm), new PropertyMetadata(null,OnDefectIdChanged));

        public int? DefectId
        {
            get => (int?)GetValue(DefectIdProperty);
            set => SetValue(DefectIdProperty, value);
        }

        private static void OnDefectIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TaskForm form)
            {
                form.LoadTask(e.NewValue as int?);
            }
        }

        /// <summary>
        /// Returns early for a null id; otherwise awaits the engine's defect lookup for that id.
        /// </summary>
        private async void LoadTask(int? defectId)
        {
            if (defectId == null) return;

            var task = await Controller.Engine.Defect.GetDefect(defectId.Value);
        }
        #endregion


        /// <summary>
        /// Initialized before the constructor body runs, so the application's main window must
        /// already be a WPFConsole.MainWindow when the form is created, or the cast throws.
        /// </summary>
        private readonly WPFConsole.MainWindow Controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;
        public TaskForm()
        {
            InitializeComponent();
            // The form binds to its own properties, each of which raises PropertyChanged when set.
            DataContext = this;

            LoadProjectUsers();
            // DefectId is read at load time rather than in the constructor, so a value assigned
            // after construction still prefills the form.
            Loaded += async (s, e) =>
            {
                if (DefectId.HasValue)
                {
                    await LoadDefectData(DefectId.Value);
                }
            };
        }


        private void LoadProjectUsers()
        {
            try
            {
                var projectId = Controller.Engine.CurrentProject.Id;
                var users = Controller.Engine.Users.GetProjectUsers(projectId);

                ProjectUsers.Clear();
                foreach (var user in users)
                {
                    // Uses UserName only when both names are blank; otherwise it joins the names
                    // and trims them, so a user with only LastName "Smith" shows as "Smith" rather
                    // than " Smith".
                    var fullName = (string.IsNullOrWhiteSpace(user.FirstName) && string.IsNullOrWhiteSpace(user.LastName))
                        ? user.UserName
                        : $"{user.FirstName} {user.LastName}".Trim();

                    ProjectUsers.Add(new TaskUser { Id = user.Id, Name = fullName });
                }
            }
            catch (Exception ex)
            {
                // Failures are only traced, leaving whatever users were added before the error.
                VETraceHelper.WriteException(ex);
            }
        }

        private async Task LoadDefectData(int defectId)
        {
            try
            {
                var data = await Controller.Engine.Defect.GetDefect(defectId);
                int currentUser = Controller.Engine.CurrentUser.UserId;

                // A missing defect leaves every field at its current value.
                if (data == null) return;

                var finalTitle = data.CodeRuleName;
                var finalDescription = data.CodeRule.Doc_GetCodeRuleDescription();

                int assignedStatus, assignedPriority;
                // With an existing task, its stored status and priority are kept; a new task
                // starts at status 0 and takes its priority from the defect severity.
                if (data.TaskId != null)
                {
                    assignedStatus = data.TaskStatus;
                    assignedPriority = data.TaskPriority;
                }
                else
                {
                    assignedStatus = 0;
                    assignedPriority = data.SeverityEnum;
                }

                // A task title takes precedence over the rule name; for example, defect 42 with no
                // task title and rule name "X" gives "VE-42: X", a prefix that Save_Click strips
                // again.
                string baseTitle = data.TaskTitle ?? finalTitle;
                Title = $"VE-{data.Id}: {baseTitle}";
                Description = data.TaskDescription ?? finalDescription;
                AssigneeId = data.AssignedUserId;
                // A reporter id of zero or less falls back to the signed-in user.
                ReporterId = (data.ReporterUserId > 0 ? data.ReporterUserId : currentUser);
                Priority = (VETaskPriority)assignedPriority;
                Status = (VETaskStatus)assignedStatus;
                TaskType = (VETaskType)data.TaskType;
                // With no stored date, the due date defaults to seven days from today.
                ExpectedDate = data.ExpectedDate ?? DateTime.Today.AddDays(7);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }






        /// <summary>
        /// Only saves when a DefectId is set; in every case the wait indicator is hidden, and the
        /// window is closed unless the save fails, in which case the error is shown.
        /// </summary>
        private async void Save_Click(object sender, RoutedEventArgs e)
        {
            VETask? NewTask = null;
            bool closeWindow = true;
            try
            {
                if (DefectId != null)
                {
                    // Splits at the first colon only and keeps the rest: "VE-42: Use: schema"
                    // becomes "Use: schema", and a title without a colon is kept whole.
                    var title = Title?.Split(new[] { ':' }, 2).Last().Trim();
                    var description = Description?.Trim();

                    Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Opening_Application_WaitIndicator_Message4").ToString();

                    // The indicator is shown only when a save is attempted; the finally block
                    // hides it on every path.
                    Controller.ShowWaitIndicator(true);
                    NewTask = new VETask
                    {
                        Title = title,
                        Description = description,
                        AssignedUserId = this.AssigneeId,
                        ReporterUserId = (ReporterId == null ? Controller.Engine.CurrentUser.UserId : ReporterId.Value),
                        PriorityEnum = (int)Priority,
                        StatusEnum = (int)Status,
                        TaskTypeEnum = (int)TaskType,
                        ExpectedDate = ExpectedDate ?? DateTime.Today.AddDays(7)
                    };
                    await Controller.Engine.Task.SaveOrUpdateTasksAsync(new List<int> { DefectId.Value }, NewTask, false);             
                    
                    // TaskSaved is raised only after the save completes; if the save throws, the
                    // error is traced and shown and the window stays open.
                    TaskSaved?.Invoke(this, EventArgs.Empty);
                    NewTask = null;
                }         
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Keeps the form open so the user can retry after seeing the error.
                closeWindow = false;
                Controller.ShowWaitIndicator(false);
                MessageBox.Show(ex.Message);
            }
            finally
            {                
                Controller.ShowWaitIndicator(false);
                if (closeWindow)
                {
                    // Also reached when DefectId is null, closing the window without saving.
                    Window.GetWindow(this)?.Close();
                }
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this)?.Close();
        }



        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Subscribers are notified before the host window closes.
        /// </summary>
        public event EventHandler TaskSaved;


    }

}
