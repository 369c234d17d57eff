/*
 * Hides a ProgressBar's running animation by collapsing the template part named Animation; a null
 * bar or a template without that part is left unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class ProgressBarHelper
    {
        public static void ProgressBarAnimationCollapsed(ProgressBar progressBar)
        {
            if (progressBar == null) return;

            var anim = (progressBar.Template.FindName("Animation", progressBar) as FrameworkElement);

            if (anim != null)
                anim.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
