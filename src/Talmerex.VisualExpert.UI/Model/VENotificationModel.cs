/*
 * Turns a VENotification record into a display model for the notifications list. The constructor
 * copies the id, date, read state, event id and actions, and uses the action result's message
 * instead of the original one when it has text. It then builds WPF TextBlocks for the title and
 * the message, and picks an icon URI from the event's icon kind. The title is split on
 * **double-asterisk** markers into plain and bold inlines, and the message is split around
 * angle-bracket tags. Both parsers fall back to the raw text if anything throws. The Title and
 * Message strings are read back from those TextBlocks, so they depend on the constructor having
 * filled them.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Talmerex.VisualExpert.UI.Model
{
    /// <summary>
    /// Represents a notification item for the Notifications View.
    /// </summary>
    public class VENotificationModel
    {
        /// <summary>
        /// Holds a pack URI string set by SetIconForNotification, which assigns the generic
        /// notification image before anything else, so the icon is never null after construction.
        /// </summary>
        public string Icon { get; set; }
        public bool IsRead { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Recomputed from CreatedDate on every read and never cached, so the relative text can
        /// change between two reads of the same instance.
        /// </summary>
        public string CreatedOnAgo => VETimeHelper.GetTimeAgo(this.CreatedDate, true);
        public int NotificationId { get; set; }
        /// <summary>
        /// These are WPF TextBlock elements created in the constructor, so the model has to be
        /// built on an STA thread, normally the UI thread.
        /// </summary>
        public TextBlock InlineTitle { get; set; }
        public TextBlock InlineMessage { get; set; }


        /// <summary>
        /// Gets the title of the notification.
        /// </summary>
        public string Title => String.Concat(this.InlineTitle.Inlines.OfType<Run>().Select(r => r.Text));

        /// <summary>
        /// Gets the title of the notification, truncated to 100 characters if necessary.
        /// </summary>
        public string DisplayTitle => this.Title.Length > 100 ? $"{this.Title.Substring(0, 100)}..." : this.Title;
        public int NotificationEventId { get; set; }

        /// <summary>
        /// Gets the message of the notification.
        /// </summary>
        public string Message => String.Concat(this.InlineMessage.Inlines.OfType<Run>().Select(r => r.Text));
        /// <summary>
        /// The constructor sets neither IsRequestedEvent nor RequestEventText, so they stay false
        /// and null unless a caller assigns them.
        /// </summary>
        public bool IsRequestedEvent { get; set; }
        public string RequestEventText { get; set; }
        public List<VENotificationAction> Actions { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VENotificationModel"/> class.
        /// </summary>
        /// <param name="notification">The notification object.</param>
        public VENotificationModel(VENotification notification)
        {
            this.NotificationId = notification.Id;
            this.CreatedDate = notification.CreatedDate;
            // Any status other than Unread counts as read.
            this.IsRead = notification.Status != VENotificationStatus.Unread;
            // Copies into a new list, or uses an empty list when TemplateData or its Actions is
            // null, so Actions can be enumerated without null checks.
            this.Actions = notification.TemplateData?.Actions?.ToList() ?? new List<VENotificationAction>();
            this.NotificationEventId = notification.VENotificationEventId;

            // Override the message with the action result message if there is one

            var notificationMessage = notification.Message;
            // The action result's message replaces the original only when it is a non-empty
            // string; otherwise the notification's own message is kept.
            if (notification.ActionResult != null)
            {
                var actionResult = notification.ActionResult;
                if(actionResult != null)
                {
                    if( !String.IsNullOrEmpty(actionResult.Message) )
                    {
                        notificationMessage = actionResult.Message ?? notificationMessage;
                    }
                }
            }
            // Writes the chosen text back into the passed-in notification, so the caller's object
            // also sees the replaced message, and ProcessHTMLText below reads it from there.
            notification.Message = notificationMessage;
            
            // Each TextBlock starts with no inlines, so everything it shows comes only from the
            // parse call that follows.
            this.InlineTitle = new TextBlock();
            this.ProcessBoldText(this.InlineTitle, notification.Title);
			this.InlineMessage = new TextBlock();
            this.ProcessHTMLText(this.InlineMessage, notification.Message);
            // Reads notification.VENotificationEvent.Icon, so the event object must be non-null
            // here or a NullReferenceException is thrown.
            this.SetIconForNotification(notification);
        }

        /// <summary>
        /// Appends the text to InlineText as Runs, turning each **…** span into a Bold run without
        /// the asterisks; "Project **Alpha** created" becomes Run "Project ", Bold "Alpha", Run "
        /// created".
        /// </summary>
        private void ProcessBoldText(TextBlock InlineText, string input)
        {
            try
            {
                // The lazy .*? stops at the first closing **, so "**a** and **b**" yields two bold
                // parts instead of one span running from the first marker to the last.
                var regex = new Regex(@"\*\*(.*?)\*\*");
                int lastIndex = 0;

                foreach (Match match in regex.Matches(input))
                {
                    // Emits the plain text between the previous match end and this match, skipped
                    // when two markers are adjacent or the input starts with one.
                    if (match.Index > lastIndex)
                    {
                        InlineText.Inlines.Add(new Run(input.Substring(lastIndex, match.Index - lastIndex)));
                    }

                    InlineText.Inlines.Add(new Bold(new Run(match.Groups[1].Value)));

                    // Moves past the closing marker so the next plain segment starts after it.
                    lastIndex = match.Index + match.Length;
                }

                // Adds any tail after the last match; an empty input produces no inlines at all.
                if (lastIndex < input.Length)
                {
                    InlineText.Inlines.Add(new Run(input.Substring(lastIndex)));
                }
            }
            catch (Exception ex)
            {
                // On any exception, discards the inlines added so far and shows the whole input as
                // one plain run, markers included.
                VETraceHelper.WriteException(ex);
                InlineText.Inlines.Clear();
                InlineText.Inlines.Add(new Run(input));
            }
        }

        /// <summary>
        /// Walks the input around each &lt;…&gt; tag, copying the text between tags into plain runs
        /// while advancing lastIndex past each tag so its own characters are not copied; "Hi
        /// &lt;b&gt;Ann&lt;/b&gt;!" keeps "Hi ", "Ann" and "!".
        /// </summary>
        private void ProcessHTMLText(TextBlock InlineText, string input)
        {
            try
            {
                // The lazy .*? makes each match end at the first '>', so every tag is matched
                // separately.
                var regex = new Regex(@"<.*?>");
                int lastIndex = 0;

                foreach (Match match in regex.Matches(input))
                {
                    if (match.Index > lastIndex)
                    {
                        InlineText.Inlines.Add(new Run(input.Substring(lastIndex, match.Index - lastIndex)));
                    }                 

                    InlineText.Inlines.Add(new Bold(new Run(match.Groups[1].Value)));

                    lastIndex = match.Index + match.Length;
                }

                if (lastIndex < input.Length)
                {
                    InlineText.Inlines.Add(new Run(input.Substring(lastIndex)));
                }
            }
            catch (Exception ex)
            {
                // Same fallback as the bold parser: the partial result is cleared and the raw
                // message, tags included, is shown as one run.
                VETraceHelper.WriteException(ex);
                InlineText.Inlines.Clear();
                InlineText.Inlines.Add(new Run(input));
            }
        }

        /// <summary>
        /// Sets the generic notification image first, so None and any value without a case keep it.
        /// </summary>
        private void SetIconForNotification(VENotification notification)
        {
            this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Menus/Notification 32x32.png";
            switch (notification.VENotificationEvent.Icon)
            {
                case VENotificationIcon.None:
                    break;

                //Project
                case VENotificationIcon.Project_New:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Project_New_32.png";
                    break;

                // Analysis        
                case VENotificationIcon.Analysis_Started:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Analysis_Started_32.png";
                    break;
                case VENotificationIcon.Analysis_Completed:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Analysis_Completed_32.png";
                    break;
                case VENotificationIcon.Analysis_Failed:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Analysis_Failed_32.png";
                    break;
                case VENotificationIcon.Analysis_Deleted:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Analysis_Deleted_32.png";
                    break;

                //User
                case VENotificationIcon.User_Registered:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/User_Registered_32.png";
                    break;
                case VENotificationIcon.User_Welcome:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/User_Welcome_32.png";
                    break;
                case VENotificationIcon.User_RegistrationRequested:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/User_RegistrationRequested_32.png";
                    break;
                case VENotificationIcon.User_Deleted:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/User_Deleted_32.png";
                    break;
                //Shared
                case VENotificationIcon.Document_Shared_TreeView:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/TreeView_32.png";
                    break;
                case VENotificationIcon.Document_Shared_AIResult:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/ve-ai-32.png";
                    break;
                case VENotificationIcon.Document_Shared_CRUDMatrix:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/CRUD_Matrix_32.png";
                    break;
                case VENotificationIcon.Document_Shared_CodeInspection:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/CodeInspection_32.png";
                    break;
                case VENotificationIcon.Document_Shared_Documentation:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/Documentation_32.png";
                    break;
                case VENotificationIcon.Document_Shared_ObjectDependencyMatrix:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/ObjectD_Matrix_32.png";
                    break;
                case VENotificationIcon.Document_Shared_Discussion:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Shared/Shared_32.png";
                    break;
                // Licence
                case VENotificationIcon.License_ExpiringSoon:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/License_ExpiringSoon_32.png";
                    break;
                case VENotificationIcon.License_Expired:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/License_Expired_32.png";
                    break;
                //System - Errors
                case VENotificationIcon.System_CustomSMTPNotConfigured:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/System_CustomSMTPNotConfigured_32.png";
                    break;
                case VENotificationIcon.System_EmailSendingFailed:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/System_EmailSendingFailed_32.png";
                    break;
                case VENotificationIcon.System_SMTPUpdated:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/System_SMTPUpdated_32.png";
                    break;
                case VENotificationIcon.System_Update:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/System_Update_32.png";
                    break;

                //Authentification
                case VENotificationIcon.Auth_PasswordChanged:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Auth_PasswordChanged_32.png";
                    break;

                //Task events

                case VENotificationIcon.Task_Created:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Task_Created_32.png";
                    break;

                case VENotificationIcon.Task_Changed:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Task_Changed_32.png";
                    break;

                case VENotificationIcon.Task_Deleted:
                    this.Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Notification/Task_Deleted_32.png";
                    break;

                // Values not listed above also get the generic notification image.
                default:
                    this.Icon = Icon = "pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Menus/Notification 32x32.png";
                    break;
            }
        }
    }
}
