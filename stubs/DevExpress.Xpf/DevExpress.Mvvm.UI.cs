// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.UI.
namespace DevExpress.Mvvm.UI
{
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

    public class LayoutTreeHelper
    {
        public object GetVisualChildren(params object[] args) { return null; }
        public object GetVisualParents(params object[] args) { return null; }
    }

    public class NotificationService : System.Windows.FrameworkElement
    {
        public object CustomNotificationDuration { get; set; }
        public int CustomNotificationVisibleMaxCount { get; set; }
    }

}
