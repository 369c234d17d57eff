/*
 * Supplies tree list child nodes: a VEPreviewBase yields its SubPreviewFilter, and any other item
 * yields null, so it has no children.
 */
using DevExpress.Xpf.Grid;
using System.Collections;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{ 
    public class VEPreviewChildSelector : IChildNodesSelector
    {
        IEnumerable IChildNodesSelector.SelectChildren(object item)
        {
            return item is VEPreviewBase ?
                (item as VEPreviewBase).SubPreviewFilter :
                null;
        }
    }
}
