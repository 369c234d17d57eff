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
        TatrLayout = 10
    }
}
