using DevExpress.Xpf.Diagram;

namespace Talmerex.VisualExpert.UI.Diagram
{
    /// <summary>Raised by VEDiagramControl when its zoom factor changes (UCDiagramControl follows it).</summary>
    public delegate void VEDiagramZoomFactorChangedEventHandler(object sender, DiagramZoomFactorChangedEventArgs e);
}
