/*
 * Declares what a securable tree node must report about editing, renaming, deletion, visibility,
 * UI refresh and dragging, plus saving and handling one or several dropped items.
 */
#region

using System.Windows.Forms;
using Talmerex.VisualGuard.Security;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface INode : VGISecurable
{
    bool IsReadOnly { get; }

    bool IsRenamable { get; }

    bool IsDeletable { get; }

    bool IsVisible { get; }

    bool DoNotRefreshUI { get; }

    bool IsDraggable { get; }

    void Save();

    bool CanReceiveDragDrop(DraggedItem dragItem, DragEventArgs e);

    void DragDropAction(DraggedItem dragItem, DragDropEffects effect);
    void DragDropAction(DraggedItemList dragItems, DragDropEffects effect);
}
