/*
 * Lists the current user's notifications from the engine and lets the user mark them read, open
 * what they refer to, or run their actions. LoadNotification rebuilds a fresh collection, filters
 * it to unread items when the toggle is on, and rebinds the list. Handlers call it again after
 * engine changes, except in unread-only mode, where marking items read removes them locally
 * instead. Open actions are routed by event type to a project, a settings page or the guided tour;
 * otherwise an http or https redirection URL is opened through the shell. Most handlers catch
 * exceptions and write them to the trace.
 */
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Talmerex.VisualExpert.Common.Tools;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour NotificationListControl.xaml
    /// </summary>
    public partial class NotificationListControl : UserControl
    {
        /// <summary>
        /// The window passed in at construction, which gives this control its engine, settings
        /// manager and wait indicator.
        /// </summary>
        public MainWindow Controller { get; private set; }
        /// <summary>
        /// Replaced on every load, so local removals and clears only affect the collection
        /// currently bound to the list view.
        /// </summary>
        private ObservableCollection<VENotificationModel> notificationModels;
        public NotificationListControl(MainWindow controller)
        {
            Controller = controller;
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                LoadNotification();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        public void LoadNotification()
        {
            // The collection is replaced before the engine check, so this field is never null
            // after a load, even when nothing gets bound.
            notificationModels = new ObservableCollection<VENotificationModel>();

            if (Controller.Engine == null)
                return;

            var searchNotifications = Controller.Engine.Notification.GetNotificationsForUser();
            // GetValueOrDefault treats an indeterminate toggle (null) as off, so all notifications
            // are shown.
            if (UnreadToggle.IsChecked.GetValueOrDefault())
            {
                searchNotifications = searchNotifications.Where(n => n.Status == VENotificationStatus.Unread).ToList();
            }

            searchNotifications.ForEach(notification =>
            {
                notificationModels.Add(new VENotificationModel(notification));
            });

            // The list view is rebound to the new collection, because the old one is no longer
            // updated.
            NotificationsListView.ItemsSource = notificationModels;

        }

        private void MarkAsRead_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Marked handled first, so the click stays handled even when the method returns
                // early or throws.
                e.Handled = true;

                // The clicked element's DataContext is the row's model, and a sender that is not a
                // row leads to an early return.
                var listenter = ((FrameworkElement)sender).DataContext as VENotificationModel;
                if (listenter == null)
                    return;

                 Controller.Engine.Notification.MarkAsRead(listenter.NotificationEventId);
                // In unread-only mode, the item now fails the filter, so removing it locally
                // matches a reload. In all-items mode, the list is reloaded so the item shows its
                // new status.
                if (UnreadToggle.IsChecked.GetValueOrDefault())
                {
                    notificationModels.Remove(listenter);
                }
                else
                {
                    LoadNotification();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        private void MarkAllAsRead_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Controller.Engine.Notification.MarkAllAsRead();

                // With the unread filter on, every listed item becomes read, so clearing the list
                // equals a reload.
                if (UnreadToggle.IsChecked.GetValueOrDefault())
                {
                    notificationModels.Clear();
                }
                else
                {
                    LoadNotification();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the settings on the page identified by the key "MY_NOTIFICATIONS".
                Controller.SettingsManager.OpenSettings("MY_NOTIFICATIONS");
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Needs a project id and returns without doing anything otherwise. The analysis is looked
        /// up only when an id is present and is null otherwise.
        /// </summary>
        private void OpenNotificationProject(VENotificationEvent notificationEvent)
        {
            if (!notificationEvent.ProjectId.HasValue)
                return;

            var project = Controller.Engine.Projects.GetProject(notificationEvent.ProjectId.Value);
            var analyse = notificationEvent.AnalysisId.HasValue ? Controller.Engine.Projects.GetAnalyse(notificationEvent.AnalysisId.Value) : null;

            switch (notificationEvent.EventType)
            {
                case VENotificationEventType.Analysis_Failed:
                    MainWindow.Controller.ProjectManager.OpenProject(project, analyse, true, true);
                    break;

                case VENotificationEventType.ErrorWhenOpenProject:
                    MainWindow.Controller.ProjectManager.OpenProject(project, false);
                    break;

                // Other event types return here, so they also skip the wait-indicator call below.
                default:
                    return;
            }

            // ShowWaitIndicator(false) is called only when the engine reports a loaded project
            // after the open.
            if (Controller.Engine.HasProjectLoaded)
            {
                Controller.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// When a notification came back, only an absolute URL with the http or https scheme is
        /// launched. For example, "mailto:x" or a relative path returns without starting anything.
        /// With no notification, the exception is traced instead.
        /// </summary>
        private static void ProcessActionResult((VENotification? notification, VECustomException? exception) result)
        {
            if (result.notification != null)
            {
                if (!Uri.TryCreate(result.notification.ActionResult.RedirectionUrl, UriKind.Absolute, out var redirectionUri)
                    || (redirectionUri.Scheme != Uri.UriSchemeHttp && redirectionUri.Scheme != Uri.UriSchemeHttps))
                    return;

                var psi = new ProcessStartInfo
                {
                    FileName = redirectionUri.AbsoluteUri,
                    UseShellExecute = true
                };

                // UseShellExecute hands the URL to the shell, which opens it with the system's
                // default handler for that scheme.
                Process.Start(psi);
            }
            else
            {
                VETraceHelper.WriteException(result.exception);
            }
        }

        private void ContextMenu_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement element)
            {
                // Anchoring the menu to the clicked element makes it open next to that row.
                NotificationContextMenu.PlacementTarget = element;
                NotificationContextMenu.IsOpen = true;
            }
        }

        private void Refresh_NotificationData(object sender, RoutedEventArgs e)
        {
            LoadNotification();
        }

        private void DynamicAction_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // The button's Tag holds the action type; action types not listed below are ignored.
            var actionType = (VENotificationActionType)(button.Tag);
            switch (actionType)
            {
                case VENotificationActionType.Open:
                    OpenNotificationItem(sender, e);
                    break;

                case VENotificationActionType.Confirm:
                    ExecuteAction(sender, e, VENotificationActionType.Confirm);
                    break;
                case VENotificationActionType.AsynchronousAction:
                    ExecuteAction(sender, e, VENotificationActionType.AsynchronousAction);
                    break;
            }
        }
        private void OpenNotificationItem(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;
                // The button's CommandParameter carries the row's notification model.
                var notification = button?.CommandParameter as VENotificationModel;
                (VENotification? notification, VECustomException? exception) result = Controller.Engine.Notification.ExecuteNotificationAction(new VENotificationActionRequest
                {
                    NotificationId = notification.NotificationId,
                    ActionType = VENotificationActionType.Open
                });
                // A result without a notification is handed to ProcessActionResult, which traces
                // its exception.
                if (result.notification == null)
                {
                    ProcessActionResult(result);
                    return;
                }
                var notificationevent = result.notification.VENotificationEvent;

                // Project errors reopen the project, user and password events open the USERS
                // settings page, and the tour reminder restarts the features tour. Email problems
                // open the SMTP settings page.
                switch (notificationevent.EventType)
                {
                    case VENotificationEventType.ErrorWhenOpenProject:
                    case VENotificationEventType.Analysis_Failed:
                        OpenNotificationProject(notificationevent);
                        break;

                    case VENotificationEventType.User_Registered:
                    case VENotificationEventType.Auth_ForgotPassword:
                        MainWindow.Controller.SettingsManager.OpenSettings("USERS");
                        break;

                    case VENotificationEventType.TourationReminder :
                        MainWindow.Controller.GuideTourVM.FeaturesIntroductionTour(true);
                        break;

                    case VENotificationEventType.System_EmailSendingFailed:
                    case VENotificationEventType.System_CustomSMTPNotConfigured:
                        MainWindow.Controller.SettingsManager.OpenSettings("SMTP_CONFIGURATION");
                        break;

                    // Any other event type falls back to opening the notification's redirection
                    // URL, if it is a valid web address.
                    default:
                        ProcessActionResult(result);
                        break;
                }



            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
        private void ExecuteAction(object sender, RoutedEventArgs e, VENotificationActionType actionType)
        {
            try
            {
                e.Handled = true;
                var button = sender as Button;
                var notification = button?.CommandParameter as VENotificationModel;
                if (notification == null)
                    return;
                var result = Controller.Engine.Notification.ExecuteNotificationAction(new VENotificationActionRequest
                {
                    NotificationId = notification.NotificationId,
                    ActionType = actionType
                });
                // A warning box appears only when the engine reports an exception and also returns
                // an action result to describe it.
                if(result.exception != null && result.notificationAction?.ActionResult != null)
                {
                    string Title = result.notificationAction.ActionResult.Title;
                    if (VECommonHelper.IsNullOrEmpty(Title))
                    {
                        // An empty title falls back to the translated "VEU_TitleVE7" resource.
                        Title = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();
                    }
                    MessageBox.Show(Controller, result.notificationAction.ActionResult.Message, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                   

                // The list is reloaded after every executed action, whether it succeeded or not,
                // so statuses changed by the engine become visible.
                LoadNotification();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
    }
}
