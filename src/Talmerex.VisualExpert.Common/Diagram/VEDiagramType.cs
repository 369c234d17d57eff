namespace Talmerex.VisualExpert.Common.Diagram
{
    /// <summary>
    /// Common is zero and serves as the default diagram type.
    /// </summary>
    public enum VEDiagramType
    {
        Common,
        HierarchyDiagram,
        DataModelDiagram,
        // Kinds named by the macros (025) with no member of that meaning.
        Custom_Relationship_Diagram = 3,
        REVERSEDIAGRAM = 4,
        TreeView = 5,
        UML = 6,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEDiagramType.tsv).
        Map = 7,
        MacroUiOnly = 8,
        CodeScopeFlowModeled = 9,
        CodeScopeNotationModeled = 10
    }
}
