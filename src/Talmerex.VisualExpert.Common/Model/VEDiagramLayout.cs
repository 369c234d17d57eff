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
        MDSLayout,
        // Kinds named by the macros (025) with no member of that meaning.
        ForceDirected = 7,
        Left_Right = 8,
        ORTHOGONAL = 9,
        TatrLayout = 10,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEDiagramLayout.tsv).
        Common = 11,
        Bubble = 12,
        TipOverTreeForest = 13,
        MindMapTreeForest = 14,
        Overlap = 15,
        Sequence = 16
    }
}
