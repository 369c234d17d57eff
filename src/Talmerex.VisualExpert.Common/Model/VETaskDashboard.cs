/*
 * Collects task statistics for a dashboard. It holds counters for open, overdue, due, in-progress,
 * on-hold and completed tasks, overall and for the current user. It also holds chart series for
 * trend, priority, status and due date, a status-by-priority matrix and per-user workload rows.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class VETaskDashboard
{
    public long OpenTasks { get; set; }
    public long OpenTasksIn30Days { get; set; }
    public int OverDueTasks { get; set; }
    public int OverDueUrgentHighTasks { get; set; }
    public int DueTasksIn30Days { get; set; }
    public int InProgressTasks { get; set; }
    public int MyTasks { get; set; }
    public int MyOverdueTasks { get; set; }
    public int MyDueTasksInMonth { get; set; }
    public int OnHoldTasks { get; set; }
    public long CompletedTasks { get; set; }
    public long CompletedTasksIn30Days { get; set; }
    /// <summary>
    /// Every list starts empty, so a dashboard with no tasks yields empty series instead of null.
    /// </summary>
    public List<VETaskDashboardTrendChart> TrendChart { get; set; } = new();
    /// <summary>
    /// VEChart&lt;int&gt; pairs a string label with an int value. Its constructor accepts int
    /// because int is one of its allowed argument types.
    /// </summary>
    public List<VEChart<int>> PriorityChart { get; set; } = new();
    public List<VEChart<int>> StatusChart { get; set; } = new();
    public List<VETaskDashboardStatusPriorityMatrix> StatusPriorityMatrix { get; set; } = new();
    public List<VEChart<int>> DueDateChart { get; set; } = new();
    public List<VETaskDashboardUserWorkload> UserWorkload { get; set; } = new();
}

public class VETaskDashboardStatusPriorityMatrix
{
    public VETaskStatus? Status { get; set; }
    public int Urgent { get; set; }
    public int High { get; set; }
    public int Medium { get; set; }
    public int Low { get; set; }
    public int Lowest { get; set; }
    /// <summary>
    /// Computed on each read from the five priority counts, so it cannot drift from them. For
    /// example, 1 urgent, 2 high, 0 medium, 3 low and 0 lowest give 6.
    /// </summary>
    public int Total => Urgent + High + Medium + Low + Lowest;
}

public class VETaskDashboardTrendChart
{
    public DateTime Date { get; set; }
    public int Open { get; set; }
    public int Completed { get; set; }
}

public class VETaskDashboardUserWorkload
{
    public int? UserId { get; set; }
    public string FullName { get; set; }
    public int Open { get; set; }
    public int InProgress { get; set; }
    public int Completed { get; set; }
    public int OverDue { get; set; }
}
