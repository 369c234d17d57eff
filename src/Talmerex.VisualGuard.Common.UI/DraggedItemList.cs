/*
 * Groups several DraggedItem instances so that a multi-item drag can be carried as a single
 * serializable object.
 */
using System;

using Talmerex.VisualGuard.Common.UI.Nodes;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI
{
    /// <summary>
    /// Items being dragged
    /// </summary>
    [Serializable()]
    public class DraggedItemList
    {
        private DraggedItem[] draggedItems;

        private DraggedItemList()
        {
        }

        public DraggedItemList(DraggedItem[] draggedItems)
        {
            VGArgumentValidation.CheckForNullReference(draggedItems, "draggedItems");

            // The caller's array is kept by reference, so changes to it show through DraggedItems.
            this.draggedItems = draggedItems;
        }

        /// <summary>
        /// The array is exposed as object, so callers must cast it back to DraggedItem[].
        /// </summary>
        public object DraggedItems
        {
            get
            {
                return draggedItems;
            }
        }
    }
}
