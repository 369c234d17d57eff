namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// Marks the document generators (documentation, permission matrix) that the workflow
    /// document nodes find in the tools assembly and call by reflection.
    /// </summary>
    public interface VGIWorkflowDocument
    {
    }
}
