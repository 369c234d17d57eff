namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Diagram Layout to used found all VeDiagram can user
    /// </summary>
    public enum VEDiagramLayout
    {
        SugiyamaLayout,
        TreeLayout,
        CircularLayout,
        TipOverTreeLayout,
        MindMapTreeLayout,
        MindMapTreeLayoutVertical,
        MDSLayout
    }
}
