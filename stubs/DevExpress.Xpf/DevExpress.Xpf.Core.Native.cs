// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core.Native: walking the visual and logical trees.
namespace DevExpress.Xpf.Core.Native
{
    using System.Windows;
    using System.Windows.Media;

    public static class LayoutHelper
    {
        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element);
            return LogicalTreeHelper.GetParent(element);
        }

        /// <summary>The first element under root (root included, depth first) that matches.</summary>
        public static FrameworkElement FindElement(FrameworkElement root, System.Func<FrameworkElement, bool> predicate)
        {
            var enumerator = new VisualTreeEnumerator(root);
            while (enumerator.MoveNext())
                if (enumerator.Current is FrameworkElement element && predicate(element)) return element;
            return null;
        }

        public static T FindLayoutOrVisualParentObject<T>(DependencyObject child) where T : class
        {
            for (var current = child; current != null; current = GetParent(current))
                if (current is T found) return found;
            return null;
        }

        public static T FindParentObject<T>(DependencyObject child) where T : class
        {
            return FindLayoutOrVisualParentObject<T>(child);
        }
    }

    /// <summary>Enumerates an element and all its visual descendants, depth first.</summary>
    public class VisualTreeEnumerator
    {
        private readonly System.Collections.Generic.Stack<DependencyObject> pending = new System.Collections.Generic.Stack<DependencyObject>();

        public VisualTreeEnumerator(DependencyObject root)
        {
            if (root != null) pending.Push(root);
        }

        public DependencyObject Current { get; private set; }

        public bool MoveNext()
        {
            if (pending.Count == 0) { Current = null; return false; }
            Current = pending.Pop();
            if (Current is Visual || Current is System.Windows.Media.Media3D.Visual3D)
            {
                for (int i = VisualTreeHelper.GetChildrenCount(Current) - 1; i >= 0; i--)
                    pending.Push(VisualTreeHelper.GetChild(Current, i));
            }
            return true;
        }
    }

    public static class DependencyObjectExtensions
    {
        public static T FindParentObject<T>(this DependencyObject child) where T : class
        {
            return LayoutHelper.FindParentObject<T>(child);
        }
    }
}
