namespace Talmerex.VisualExpert.Common.Diagram
{
    /// <summary>
    /// Common is zero and serves as the default diagram type.
    /// </summary>
    public enum VEDiagramType
    {
        Common,
        HierarchyDiagram,
        DataModelDiagram
    }
}
