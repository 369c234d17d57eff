/*
 * Bundles an item and a tree view, both untyped, with an optional step identifier.
 */
namespace Talmerex.VisualExpert.UI.Touring
{
    public class TourNavigationData
    {
        public object Item { get; set; }
        public object TreeView { get; set; }
        public string StepID { get; set; }
        /// <summary>
        /// Omitting stepId leaves StepID null.
        /// </summary>
        public TourNavigationData(object item, object treeView, string stepId = null)
        {
            Item = item;
            TreeView = treeView;
            StepID = stepId;
        }
    }
}
