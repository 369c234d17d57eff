/*
 * Holds an object being dragged together with the Node it belongs to, so that both can be read
 * once it is dropped. When the object implements IHasNode its own Node is used; otherwise the
 * caller passes the node in.
 */
using System;

using Talmerex.VisualGuard.Security.Common;

using Talmerex.VisualGuard.Common.UI.Nodes;

namespace Talmerex.VisualGuard.Common.UI
{
    /// <summary>
    /// Item being dragged
    /// </summary>
    [Serializable()]
    public sealed class DraggedItem : IHasNode
    {
        private object draggedObject;
        private Node manager;

        /// <summary>
        /// Kept private so that outside code must supply a dragged object.
        /// </summary>
        private DraggedItem()
        {
        }

        public DraggedItem(IHasNode draggedObject)
        {
            VGArgumentValidation.CheckForNullReference(draggedObject, "draggedObject");

            this.draggedObject = draggedObject;

            // The node is read once here, so later changes to draggedObject.Node are not seen by
            // this item.
            manager = draggedObject.Node;
        }

        public DraggedItem(object draggedObject, Node manager)
        {
            VGArgumentValidation.CheckForNullReference(draggedObject, "draggedObject");

            this.draggedObject = draggedObject;
            // Only draggedObject is checked against null, so manager may be null.
            this.manager = manager;
        }

        public Node Node
        {
            get
            {
                return manager;
            }
        }

        public object DraggedObject
        {
            get
            {
                return draggedObject;
            }
        }
    }
}
