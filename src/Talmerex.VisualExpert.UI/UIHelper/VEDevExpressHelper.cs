/*
 * Extension that brings a docked panel into view when it sits in a floating group: a closed
 * FloatGroup parent is reopened, and any other parent is left unchanged.
 */
using DevExpress.Xpf.Docking;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class VEDevExpressHelper
    {
        public static void Visible(this LayoutPanel panel)
        {
            LayoutGroup parent = panel.Parent;

            if (parent is FloatGroup)
            {
                FloatGroup floatGroup = (FloatGroup)parent;
                if (!floatGroup.IsOpen)
                    floatGroup.IsOpen = true;
            }
        }
    }
}
