// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.Native: sequence helpers.
namespace DevExpress.Mvvm.Native
{
    using System.Collections.Generic;

    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each element, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> source, System.Action<T> action)
        {
            foreach (var item in source) action(item);
        }

        /// <summary>The index of the first element that matches, or -1.</summary>
        public static int IndexOf<T>(this IEnumerable<T> source, System.Func<T, bool> predicate)
        {
            int index = 0;
            foreach (var item in source)
            {
                if (predicate(item)) return index;
                index++;
            }
            return -1;
        }
    }
}
