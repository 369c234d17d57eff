namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Written for the build from its callers: the command the diagram editor runs when it opens
    /// (ApplicationManager passes it as an int to DiagramEditorWindow.ShowDiagram, whose ExecuteCommand
    /// runs the new-file command for 1 and the open-file command for 2).
    /// </summary>
    public enum DiagramEditorState
    {
        New = 1,
        Open = 2
    }
}
