/*
 * Collects entries for the main window's MessageLogs collection, always adding them through the
 * window's dispatcher. The text and exception overloads build a MessageLogData stamped with the
 * current time and pass it to the overload that does the add. It can also bring the message-log
 * dock panel to the front.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Threading;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    class MessageLogManager : ManagerBase
    {
        public MessageLogManager(MainWindow controller)
            : base(controller)
        { 
        }

        internal void VELog()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        internal void OpenMessageLog()
        {
            // If no item has this name, or the item is not a LayoutPanel, nothing is activated.
            if (Controller.DemoDockContainer.GetItem("PanelMsgLog") is LayoutPanel pnlMessage)
            {
                Controller.DemoDockContainer.Activate(pnlMessage);
            }
        }

        public void AddMessageLog(string title, string message, EventLogEntryType status)
        {
            var log = new MessageLogData(title, message, DateTime.Now, status);
            AddMessageLog(log);
        }

        /// <summary>
        /// Rajoute un error entry
        /// </summary>
        public void AddMessageLog(string title, Exception ex)
        {
            // A null exception adds no entry and writes no trace.
            if (ex == null)
                return;

            // The stack trace follows the message on a new line.
            var msg = $"{ex.Message} \n {ex.StackTrace}";

            // The exception is traced before the UI add is attempted.
            VETraceHelper.WriteException(ex);

            var log = new MessageLogData(title, msg, DateTime.Now, EventLogEntryType.Error);
            AddMessageLog(log);
        }

        public void AddMessageLog(MessageLogData log)
        {
            try
            {
                EventHandler del = (obj, args) =>
                {
                    Controller.MessageLogs.Add(log);
                };
                // On the UI thread the add runs directly.
                if (Controller.Dispatcher.CheckAccess())
                {
                    // we are the UI thread
                    del(null, null);
                }
                else
                {
                    // Invoke blocks the calling thread until the entry has been added on the UI
                    // thread.
                    Controller.Dispatcher.Invoke(del, DispatcherPriority.Normal, new object[] { null, null });
                }
            }
            catch (Exception ex)
            {
                // Failures are traced and not passed on to the caller.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
