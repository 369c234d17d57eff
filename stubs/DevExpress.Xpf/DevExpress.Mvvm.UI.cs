// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.UI: attached behaviors, tree helpers, the notification service.
namespace DevExpress.Mvvm.UI
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>The behaviors (such as NotificationService) attached to an element.</summary>
    public static class Interaction
    {
        public static readonly System.Windows.DependencyProperty BehaviorsProperty =
            System.Windows.DependencyProperty.RegisterAttached("BehaviorsInternal", typeof(System.Windows.FreezableCollection<System.Windows.DependencyObject>), typeof(Interaction));

        public static System.Windows.FreezableCollection<System.Windows.DependencyObject> GetBehaviors(System.Windows.DependencyObject element)
        {
            var behaviors = (System.Windows.FreezableCollection<System.Windows.DependencyObject>)element.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new System.Windows.FreezableCollection<System.Windows.DependencyObject>();
                element.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }

    public static class LayoutTreeHelper
    {
        /// <summary>All visual descendants of an element, depth first.</summary>
        public static IEnumerable<DependencyObject> GetVisualChildren(this DependencyObject parent)
        {
            if (!(parent is Visual || parent is System.Windows.Media.Media3D.Visual3D)) yield break;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                yield return child;
                foreach (var descendant in GetVisualChildren(child)) yield return descendant;
            }
        }

        /// <summary>The visual (else logical) parents of an element up to stopAt or the root.</summary>
        public static IEnumerable<DependencyObject> GetVisualParents(this DependencyObject child, DependencyObject stopAt = null)
        {
            var current = child;
            while (current != null)
            {
                current = current is Visual || current is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(current) ?? LogicalTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
                if (current == null) yield break;
                yield return current;
                if (ReferenceEquals(current, stopAt)) yield break;
            }
        }
    }

    /// <summary>Shows notifications; a shown notification stays for its duration and then times out.</summary>
    public class NotificationService : System.Windows.FrameworkElement, DevExpress.Mvvm.INotificationService
    {
        public System.TimeSpan CustomNotificationDuration { get; set; } = System.TimeSpan.FromSeconds(6);
        public int CustomNotificationVisibleMaxCount { get; set; } = 3;
        public System.Collections.ObjectModel.ObservableCollection<object> Shown { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();

        public DevExpress.Mvvm.INotification CreateCustomNotification(object viewModel)
        {
            return new Notification(this, viewModel);
        }

        /// <summary>
        /// The image and dataContext arguments are ignored here, so only the three texts become the
        /// content, whereas a DevExpress predefined notification shows the image beside its text.
        /// </summary>
        public DevExpress.Mvvm.INotification CreatePredefinedNotification(string text1, string text2, string text3, ImageSource image = null, object dataContext = null)
        {
            return new Notification(this, new[] { text1, text2, text3 });
        }

        private sealed class Notification : DevExpress.Mvvm.INotification
        {
            private readonly NotificationService service;
            private readonly object content;
            private readonly TaskCompletionSource<DevExpress.Mvvm.NotificationResult> result = new TaskCompletionSource<DevExpress.Mvvm.NotificationResult>();

            public Notification(NotificationService service, object content)
            {
                this.service = service;
                this.content = content;
            }

            /// <summary>
            /// Nothing is displayed here: the content only goes into Shown, and the task ends as
            /// TimedOut after the duration or as UserCanceled on Hide, never as Activated, whereas
            /// the DevExpress service shows a toast window that a click can activate.
            /// </summary>
            public Task<DevExpress.Mvvm.NotificationResult> ShowAsync()
            {
                lock (service.Shown)
                {
                    while (service.CustomNotificationVisibleMaxCount > 0 && service.Shown.Count >= service.CustomNotificationVisibleMaxCount) service.Shown.RemoveAt(0);
                    service.Shown.Add(content);
                }
                Task.Delay(service.CustomNotificationDuration).ContinueWith(_ => Close(DevExpress.Mvvm.NotificationResult.TimedOut));
                return result.Task;
            }

            public void Hide() { Close(DevExpress.Mvvm.NotificationResult.UserCanceled); }

            private void Close(DevExpress.Mvvm.NotificationResult value)
            {
                lock (service.Shown) service.Shown.Remove(content);
                result.TrySetResult(value);
            }
        }
    }
}
