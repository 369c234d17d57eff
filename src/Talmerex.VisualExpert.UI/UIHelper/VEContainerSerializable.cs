namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Base of the saved UI-state containers (project, tree-view panel, tree view) that VEContextUI
    /// writes with protobuf to the .dataV4 files.
    /// </summary>
    public abstract class VEContainerSerializable
    {
    }
}
