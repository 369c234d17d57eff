/*
 * Pairs a DevExpress docking layout item with its width and separate flags for closed, floating,
 * auto-hidden and docked state.
 */
namespace Talmerex.VisualExpert.UI.Touring
{
    public class LayoutItemSetting
    {
        public DevExpress.Xpf.Docking.BaseLayoutItem Panel { get; set; }
        public bool IsClosedPanel { get; set; }
        public bool IsFloatingPanel { get; set; }
        public bool IsAutoHiddenPanel { get; set; }
        public bool IsDockPanel { get; set; }
        public double PanelWidth { get; set; }
    }
}
