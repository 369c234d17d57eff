// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Utils.Extensions: sequence helpers.
namespace DevExpress.Utils.Extensions
{
    using System.Collections.Generic;

    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each element, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> source, System.Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
