using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Talmerex.VisualExpert.UI
{
    /// <summary>
    /// Written for the build from its callers (UCTreeView's search list, DiagramManager's merged diagram children):
    /// AddRange on an ObservableCollection, adding the items one by one so each raises its change notification.
    /// </summary>
    public static class VEObservableCollectionExtensions
    {
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
