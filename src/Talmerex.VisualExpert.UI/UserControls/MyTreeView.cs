/*
 * A tree view that skips the base preview double-click handling when LayoutHelper finds both a
 * Path and a ScrollBar for the clicked element. Every other double-click is passed on as usual.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine.API.Common;
    using DevExpress.Xpf.Core.Native;
    public class MyTreeView : TreeView
    {
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            object source = LayoutHelper.FindParentObject<Path>(e.OriginalSource as DependencyObject);
            var scrollBar = LayoutHelper.FindParentObject<System.Windows.Controls.Primitives.ScrollBar>(e.OriginalSource as DependencyObject);
            // Both lookups must succeed to skip the base call, so a Path outside a scrollbar, or a
            // scrollbar part that is not a Path, still goes through.
            if (source == null || scrollBar == null)
                base.OnPreviewMouseDoubleClick(e);
        }
    }
}
