/*
 * Tracks how many tour tasks are running and raises OnAllTasksFinished when the count drops back
 * to zero. Each TourTaskData builds macro execution arguments whose after-execution event calls
 * Finish on its manager. Start must be called for a task before its macro completes, so that the
 * count and list include it. Finish then decrements the count, drops the task and detaches its
 * handler.
 */
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.UI.Model;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using Application = System.Windows.Application;

namespace Talmerex.VisualExpert.UI.Touring;

internal class TourTasksManager
{
    /// <summary>
    /// Static, so Start and Finish on every manager instance queue on this one lock.
    /// </summary>
    private static object TaskLocker = new();

    public int Tasks { get; set; }
    private List<TourTaskData> TasksData { get; set; }
    public delegate void AllTasksFinished(object sender);
    public event AllTasksFinished? OnAllTasksFinished;

    public TourTasksManager()
    {
        Tasks = 0;
        TasksData = [];
    }

    public void Start(TourTaskData taskData)
    {
        lock (TaskLocker)
        {
            Tasks++;
            TasksData.Add(taskData);
        }
    }

    public void Finish(TourTaskData taskData)
    {
        bool allFinished;
        lock (TaskLocker)
        {
            Tasks--;
            // The zero check is taken inside the lock, so it matches this decrement.
            allFinished = Tasks == 0;
            TasksData.Remove(taskData);
            taskData.Cleanup();
        }

        // The event is raised after the lock is released, so handlers do not run while holding it.
        if (allFinished)
        {
            OnAllTasksFinished?.Invoke(this);
        }
    }

    internal class TourTaskData
    {
        public TourTasksManager Manager { get; set; }
        public object Data { get; set; }
        public MacroExecutionArgs MacroArguments { get; set; }

        public TourTaskData(TourTasksManager manager, object data, WPFConsole.MainWindow controller, VEMacroUI macro)
        {
            Manager = manager;
            Data = data;

            // Building the arguments subscribes this task to the macro's completion, which is what
            // eventually calls Finish.
            MacroArguments = CreateMacroExecutionArguments(controller, macro);

        }

        private MacroExecutionArgs CreateMacroExecutionArguments(WPFConsole.MainWindow controller, VEMacroUI macro)
        {
            MacroExecutionArgs arguments = new()
            {
                Dispatcher = controller.Dispatcher,
                Macro = (VEMacroBase)macro.Macro,
            };

            arguments.OnAfterMacroExecution += OnMacroExecutionCompleted;

            return arguments;
        }

        private void OnMacroExecutionCompleted(Engine.API.Common.VEItemMacroUI resultNode, MacroExecutionArgs args)
        {
            Manager.Finish(this);
        }

        internal void Cleanup()
        {
            // Detaching here means a later raise of the same event on these arguments will not
            // call Finish again for this task.
            MacroArguments.OnAfterMacroExecution -= OnMacroExecutionCompleted;
        }
    }
}
