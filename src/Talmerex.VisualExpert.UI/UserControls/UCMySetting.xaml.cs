/*
 * Holds two validation rules and a tree-shaped editor for notification preferences. The email rule
 * accepts empty input, while the required-field rule rejects it. The control loads groups, each
 * with nested events in Events, and shows In-App, Email and Popup flags per row. A row or
 * column-header click pushes the new flag down through ApplyToNode, which saves every node it
 * touches. Each group's three-state flag is then recomputed from its events, and the three header
 * checkboxes are recomputed from the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WPFConsole;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine;
using System.Net.Mail;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Class which performs validation on email text box
    /// </summary>
    public class EmailValidationRule : ValidationRule
    {
        /// <summary>
        /// Method to perform validation on the email field
        /// </summary>
        /// <param name="value">The value of the email field</param>
        /// <param name="cultureInfo">The culture</param>
        /// <returns>The validation result</returns>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // A null value, like an empty string, counts as valid, so this rule alone never forces
            // a value to be entered.
            if (value != null)
            {
                var email = value.ToString();

                if (string.IsNullOrEmpty(email))
                    return ValidationResult.ValidResult;

                try
                {
                    var ae = new MailAddress(email);
                    return ValidationResult.ValidResult;
                }
                catch (Exception ex)
                {
                    return new ValidationResult(false, string.Format(TranslationManager.Instance.Translate("VEU_SMTPConfiguration_InCorrectEmailAddressValidator").ToString()));
                }

            }
            else
                return ValidationResult.ValidResult;
        }
    }

    /// <summary>
    /// Method to verify whether the field contains null or not
    /// </summary>
    public class NullCheckValidationRule : ValidationRule
    {
        /// <summary>
        /// Method to perform validation to check for null
        /// </summary>
        /// <param name="value">The value of the email field</param>
        /// <param name="cultureInfo">The culture</param>
        /// <returns>The validation result</returns>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Null, and any value whose text is empty, fail; all other values pass, including
            // whitespace-only text.
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                return new ValidationResult(false, string.Format(TranslationManager.Instance.Translate("VEU_SMTPConfiguration_NullCheckValidator").ToString()));
            }
            return ValidationResult.ValidResult;
        }
    }


    /// <summary>
    /// Interaction logic for UCMyNotificationSettings.xaml
    /// </summary>
    public partial class UCMyNotificationSettings : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// These headers are not looked up by name; HeaderCheckBox_Loaded stores each one by its
        /// Tag, and they stay null until then, which UpdateHeaderCheckBox allows for.
        /// </summary>
        private CheckBox chkInAppHeader;
        private CheckBox chkEmailHeader;
        private CheckBox chkPopupHeader;

        bool showEmailOption;
        public bool ShowEmailOption
        {
            get => showEmailOption;
            set
            {
                showEmailOption = value;
                OnPropertyChanged(nameof(ShowEmailOption));
            }
        }

        ObservableCollection<VENotificationEventSettings> _notifications;
        public ObservableCollection<VENotificationEventSettings> Notifications
        {
            // The getter creates an empty collection on first read, so bindings never see null
            // before loading; that path raises no notification.
            get => _notifications ?? (_notifications = new ObservableCollection<VENotificationEventSettings>());
            set
            {
                _notifications = value;
                OnPropertyChanged(nameof(Notifications));
            }
        }

        #region PropertyChanged Notification

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Preferences are fetched on every Loaded event, so showing the control again reloads them
        /// from the engine.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadNotifications();
        }

        #endregion
        public MainWindow Controller { get; private set; }
        public UCMyNotificationSettings()
        {
            // Notifications is assigned before InitializeComponent so bindings start from an empty
            // collection; ShowEmailOption is set only here, from whether email notifications are
            // supported.
            Controller = (MainWindow)Application.Current.MainWindow;
            Notifications = new ObservableCollection<VENotificationEventSettings>();
            InitializeComponent();
            ShowEmailOption = VEAPINotificationInstance.IsSupportEmailNotification();
        }

        private void LoadNotifications()
        {
            try
            {
                // If the engine call or the conversion throws, the error is only traced and the
                // previously bound Notifications stays in place.
                var data = Controller.Engine.Users.GetUserNotificationPreferences();

                Notifications = ConvertToNodes(data);

                // Group flags are recomputed before the headers, because the header state
                // aggregates over the groups' own values as well as their events.
                RecalculateAllParentStates(); // IMPORTANT
                UpdateHeaderState();          // IMPORTANT
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Walks every group's nested event lists, then returns a new ObservableCollection filled
        /// from the same list.
        /// </summary>
        private ObservableCollection<VENotificationEventSettings> ConvertToNodes(List<VENotificationEventSettings> data)
        {
            foreach (var g in data)
            {
                if (g.Events != null)
                {
                    Fixed(g.Events);
                }
            }

            return new ObservableCollection<VENotificationEventSettings>(data);
        }

        /// <summary>
        /// Descends depth-first into every non-null Events list below the given children.
        /// </summary>
        internal static void Fixed(List<VENotificationEventSettings> children)
        {
            foreach (var c in children)
            {
                if (c.Events != null)
                {
                    Fixed(c.Events);
                }
            }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var cb = sender as CheckBox;
                if (cb == null) return;

                // The sender's DataContext is the DevExpress data for an editable grid cell, whose
                // RowData.Row is that row's preferences node; the checkbox Tag names the channel.
                // If any piece is missing, the click ends without changes.
                var cell = cb.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
                if (cell == null) return;

                var node = cell.RowData?.Row as VENotificationEventSettings;
                if (node == null) return;

                var channel = GetChannel(cb.Tag?.ToString());
                ApplyToNode(node, channel, cb.IsChecked == true);

                RefreshUI();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Reload the saved preferences so the grid shows what was actually persisted.
                LoadNotifications();
            }
        }

        private VENotificationChannel GetChannel(string field)
        {
            // Tags other than the three channel names map to None, which ApplyToNode sets on no
            // field but still saves and recurses with.
            return field switch
            {
                "InApp" => VENotificationChannel.InApp,
                "Email" => VENotificationChannel.Email,
                "Popup" => VENotificationChannel.Popup,
                _ => VENotificationChannel.None
            };
        }

        private void ApplyToNode(VENotificationEventSettings node, VENotificationChannel channel, bool value)
        {
            if (node == null) return;

            // ===== 1. APPLY CHANGE =====
            switch (channel)
            {
                case VENotificationChannel.InApp:
                    // A node not available in-app is forced to false for InApp whatever was
                    // clicked, so even a header click cannot switch it on.
                    if (!node.AvailableInApp)
                    {
                        node.InApp = false;
                    }
                    else
                    {
                        node.InApp = value;
                    }

                    break;

                case VENotificationChannel.Email:
                    node.Email = value;
                    break;

                case VENotificationChannel.Popup:
                    node.Popup = value;
                    break;
            }

            // Each node is saved separately, as a new settings object carrying its current flags,
            // the changed channel and the clicked value; a group click therefore sends one update
            // per node in its subtree.
            Controller.Engine.Users.UpdateUserNotifications(new VENotificationEventSettings()
            {
                EventType = node.EventType,
                EventGroup = node.EventGroup,
                Channel = channel,
                AvailableInApp = node.AvailableInApp,
                InApp = node.InApp,
                Email = node.Email,
                Popup = node.Popup
            }, value);

            // ===== 2. TOP-DOWN =====
            if (node.Events != null)
            {
                foreach (var child in node.Events)
                    ApplyToNode(child, channel, value);
            }

            // The parent is recomputed only after the children are done, so its aggregate sees
            // their final values.
            RecalculateParentState(node, channel);
        }

        /// <summary>
        /// Finds the owning group by mapping EventType through VENotificationHelper.GetGroup and
        /// matching EventGroup among top-level entries only; when nothing matches, the upward walk
        /// stops.
        /// </summary>
        private void RecalculateParentState(VENotificationEventSettings node, VENotificationChannel channel)
        {
            if (node == null) return;

            // Find parent = same EventGroup as this node
            var group = VENotificationHelper.GetGroup(node.EventType);

            var parent = Notifications.FirstOrDefault(g => g.EventGroup == group);
            if (parent == null) return;

            // Recalculate aggregate
            var newState = GetAggregateState(parent.Events, channel);

            // Update parent silently
            SetParentValue(parent, channel, newState);

            // Recursive up
            RecalculateParentState(parent, channel);
        }

        /// <summary>
        /// Returns true when every counted node and every nested subtree is on, false when all are
        /// off, and null for a mix. For InApp, nodes without AvailableInApp are skipped, and if
        /// none remain the result is false; for the other channels an empty list yields true.
        /// Example: two Email events, true then false, leave allTrue and allFalse both false after
        /// the second, so null is returned at once.
        /// </summary>
        private bool? GetAggregateState(System.Collections.Generic.IEnumerable<VENotificationEventSettings> nodes, VENotificationChannel channel)
        {
            bool allTrue = true;
            bool allFalse = true;
            bool found = false;

            foreach (var n in nodes)
            {
                if (channel == VENotificationChannel.InApp && !n.AvailableInApp) continue;

                found = true;

                var value = GetValue(n, channel);

                allTrue &= value == true;
                // A null flag counts toward all-off here, but a null subtree result clears both
                // flags and so makes the whole result null.
                allFalse &= value != true;

                if (n.Events != null)
                {
                    var childState = GetAggregateState(n.Events, channel);

                    allTrue &= childState == true;
                    allFalse &= childState == false;
                }

                if (!allTrue && !allFalse) return null;
            }

            if (channel == VENotificationChannel.InApp && !found) return false;

            if (allTrue) return true;
            if (allFalse) return false;

            return null;
        }

        private bool? GetValue(VENotificationEventSettings node, VENotificationChannel channel)
        {
            return channel switch
            {
                VENotificationChannel.InApp => node.InApp,
                VENotificationChannel.Email => node.Email,
                VENotificationChannel.Popup => node.Popup,
                _ => false
            };
        }

        /// <summary>
        /// Set while UpdateHeaderState rewrites the header checkboxes; a header click arriving
        /// during that window is ignored.
        /// </summary>
        private bool _isUpdatingHeader = false;

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (_isUpdatingHeader) return;

            try
            {
                var cb = sender as CheckBox;
                if (cb == null) return;

                var channel = GetChannel(cb.Tag?.ToString());
                // An indeterminate header counts as unchecked, so the clicked state decides the
                // value for every group and its events.
                bool value = cb.IsChecked == true;

                // Apply to ALL children (top-down)
                foreach (var group in Notifications)
                    ApplyToNode(group, channel, value);

                // Refresh AFTER all updates are done
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    RefreshUI();
                }));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Reload the saved preferences so the grid shows what was actually persisted.
                LoadNotifications();
            }
        }

        private void RefreshUI()
        {
            // The grid is refreshed first so rows show the new flags; the header update is queued
            // at Background priority so it runs after higher-priority dispatcher work already
            // pending.
            grid.RefreshData();
            Dispatcher.BeginInvoke(new Action(() =>
            {
                UpdateHeaderState();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void UpdateHeaderState()
        {
            _isUpdatingHeader = true;

            UpdateHeaderCheckBox(chkInAppHeader, VENotificationChannel.InApp);
            UpdateHeaderCheckBox(chkEmailHeader, VENotificationChannel.Email);
            UpdateHeaderCheckBox(chkPopupHeader, VENotificationChannel.Popup);

            _isUpdatingHeader = false;
        }

        private void UpdateHeaderCheckBox(CheckBox header, VENotificationChannel channel)
        {
            if (header == null) return;

            // Aggregates over the top-level groups, each also folding in its events, and assigns
            // true, false or null straight to IsChecked.
            var state = GetAggregateState(this.Notifications, channel);
            header.IsChecked = state; // true / false / null → visible state
        }

        /// <summary>
        /// Used after loading: every node in every group, children before their parent, triggers a
        /// recompute of its owning group for all three channels.
        /// </summary>
        private void RecalculateAllParentStates()
        {
            foreach (var group in Notifications)
            {
                RecalculateChildrenParentState(group);
            }
        }

        private void RecalculateChildrenParentState(VENotificationEventSettings node)
        {
            if (node.Events != null)
            {
                foreach (var child in node.Events)
                {
                    // recursion first (bottom-up)
                    RecalculateChildrenParentState(child);
                }
            }

            // now recalculate parent for this node
            RecalculateParentState(node, VENotificationChannel.InApp);
            RecalculateParentState(node, VENotificationChannel.Email);
            RecalculateParentState(node, VENotificationChannel.Popup);
        }

        /// <summary>
        /// Only the in-memory flag changes; unlike ApplyToNode, nothing is sent to the engine.
        /// </summary>
        private void SetParentValue(VENotificationEventSettings parent,
                           VENotificationChannel channel,
                           bool? value)
        {
            switch (channel)
            {
                case VENotificationChannel.InApp:
                    parent.InApp = value;
                    break;
                case VENotificationChannel.Email:
                    parent.Email = value;
                    break;
                case VENotificationChannel.Popup:
                    parent.Popup = value;
                    break;
            }
        }

        /// <summary>
        /// Runs as each header checkbox loads; a Tag other than the three names stores nothing but
        /// still refreshes the headers.
        /// </summary>
        private void HeaderCheckBox_Loaded(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null) return;

            switch (cb.Tag?.ToString())
            {
                case "InApp": chkInAppHeader = cb; break;
                case "Email": chkEmailHeader = cb; break;
                case "Popup": chkPopupHeader = cb; break;
            }

            UpdateHeaderState(); // force initial state
        }

        
    }
}
