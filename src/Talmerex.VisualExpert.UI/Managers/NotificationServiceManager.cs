/*
 * Shows pop-up notifications through the window's notification service while capping how many are
 * open at once. Persistent and non-persistent notifications each have their own counter, queue and
 * lock. A notification that finds its kind at the cap waits in that kind's queue. When a shown
 * notification closes, the task continuation hands its slot to the next queued notification of the
 * same kind, or frees the slot if that queue is empty. Every notification sent is also written to
 * the message log.
 */
using DevExpress.Mvvm;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Threading;
using WPFConsole;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.Managers
{
    class NotificationServiceManager : ManagerBase
    {
        /// <summary>
        /// Each lock guards one kind's counter and queue.
        /// </summary>
        private static readonly object NON_Persistent_Locker = new object();
        private static readonly object Persistent_Locker = new object();

        private CustomNotificationViewModel _currentMsg { get; set; }

        private const int MAX_NON_PERSISTENT_NOTIFICATIONS = 5;
        private const int MAX_PERSISTENT_NOTIFICATIONS = 1;
        /// <summary>
        /// The count starts at 1, so five notifications pass the check (at counts 1 to 5) and the
        /// sixth sees 6 &gt; 5 and is queued.
        /// </summary>
        private int nonPersistantCount = 1;
        /// <summary>
        /// With a start of 1 and a maximum of 1, one persistent notification is shown at a time.
        /// </summary>
        private int persistantCount = 1;

        public NotificationServiceManager(MainWindow controller)
            : base(controller)
        { 
        }

        /// <summary>
        /// Notifications waiting for a free slot are shown in arrival order.
        /// </summary>
        private Queue<CustomNotificationViewModel> _persistantsMsg = new Queue<CustomNotificationViewModel>();
        private Queue<CustomNotificationViewModel> _NonpersistantsMsg = new Queue<CustomNotificationViewModel>();

        /// <summary>
        /// The whole body runs synchronously on the UI thread, so the caller waits until the
        /// notification is shown or queued and then logged.
        /// </summary>
        internal void Send(string title, string message, EventLogEntryType traceLevel, bool isPersisted = false, int showNotificationMaxCount= 6)
        {
            try
            {
                Controller.Dispatcher.Invoke(() =>
                {
                    // Without a notification service nothing is shown or logged.
                    if (Controller.NotificationServiceVM == null)
                        return;

                    var notification = Controller.NotificationServiceVM.CreateCustomeNotificationViewModel(message, title, traceLevel, isPersisted, showNotificationMaxCount);

                    if (notification.IsPersisted)
                    {
                        ShowPersistentNotification(notification);
                    }
                    else
                    {
                        ShowNonPersistentNotification(notification);
                    }

                    // Queued notifications are logged as well, not only the ones shown.
                    Controller.MessageLogManager.AddMessageLog(title, message, traceLevel);
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void Display(CustomNotificationViewModel model)
        {
            try
            {
                // BeginInvoke returns at once, so callers holding a lock do not wait for the
                // notification to appear.
                Controller.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        var task = Controller.NotificationServiceVM.Show(model);

                        // The continuation runs once the notification closes and its result moves
                        // the queue on.
                        task.ContinueWith((t) => OnNotificationShown(t, model));
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }), DispatcherPriority.Normal);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void ShowPersistentNotification(CustomNotificationViewModel model)
        {
            lock (Persistent_Locker)
            {
                // A slot is taken before the notification is shown and is held until Notify
                // releases it.
                if (persistantCount <= MAX_PERSISTENT_NOTIFICATIONS)
                {
                    persistantCount++;
                    Display(model);
                }
                else
                {
                    // A queued notification stays waiting until a notification of the same kind
                    // closes.
                    _persistantsMsg.Enqueue(model);
                }
            }
        }

        private void ShowNonPersistentNotification(CustomNotificationViewModel model)
        {
            lock (NON_Persistent_Locker)
            {
                if (nonPersistantCount <= MAX_NON_PERSISTENT_NOTIFICATIONS)
                {
                    nonPersistantCount++;
                    Display(model);
                }
                else
                {
                    _NonpersistantsMsg.Enqueue(model);
                }
            }
        }

        private void Notify(CustomNotificationViewModel model)
        {
            if(model.IsPersisted)
            {
                lock (Persistent_Locker)
                {
                    // With nothing waiting, the closing notification's slot is given back.
                    if (_persistantsMsg.Count == 0)
                    {
                        persistantCount--;
                        return;
                    }

                    // The dequeued notification takes over the closing one's slot, so the count is
                    // left unchanged.
                    var msg = _persistantsMsg.Dequeue();
                    Display(msg);
                }
            } else
            {
                lock (NON_Persistent_Locker)
                {
                    if (_NonpersistantsMsg.Count == 0)
                    {
                        nonPersistantCount--;
                        return;
                    }

                    var msg = _NonpersistantsMsg.Dequeue();
                    Display(msg);

                }
            }
        }

        /// <summary>
        /// Every result, whether the notification was activated, timed out, cancelled, dropped or
        /// hidden with the application, hands the slot to the next queued notification of the
        /// same kind.
        /// </summary>
        private void OnNotificationShown(Task<NotificationResult> obj, CustomNotificationViewModel model)
        {
            var result = obj.Result;
            // Reading Result does not block because the continuation runs only after the show task
            // completes.
            switch (obj.Result)
            {
                case NotificationResult.Activated:
                    Notify(model);
                    break;
                case NotificationResult.TimedOut:

                    Notify(model);

                    break;

                case NotificationResult.UserCanceled:
                    {
                        Notify(model);
                    }
                    break;
                case NotificationResult.Dropped:
                case NotificationResult.ApplicationHidden:
                default:
                   Notify(model);
                   break;
            }

        }
    }
}
