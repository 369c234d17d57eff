/*
 * Keeps a separate record of a diagram's VE container items, VE content items and connectors in
 * three lists. Items are added one at a time. GetAllItems returns containers followed by contents,
 * without connectors, and Remove drops an item along with its attached connectors and, for a
 * container, everything nested in it. Only these lists change; the diagram control itself is not
 * touched.
 */
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEDiagramData
    {
        public List<VeDiagramContainerItem> ContainerItems { get; set; }

        public List<VeDiagramContentItem> ContentItems { get; set; }

        public List<DiagramConnector> Connectors { get; set; }

        public VEDiagramData()
        {
            ContainerItems = new List<VeDiagramContainerItem>();
            ContentItems = new List<VeDiagramContentItem>();
            Connectors = new List<DiagramConnector>();
        }

        public void AddContainer(VeDiagramContainerItem control)
        {
            ContainerItems.Add(control);
        }

        public void AddContent(VeDiagramContentItem content)
        {
            ContentItems.Add(content);
        }

        internal void AddConnector(DiagramConnector connector)
        {
            Connectors.Add(connector);
        }

        /// <summary>
        /// Containers come first, then content items; connectors are not included.
        /// </summary>
        internal List<DiagramItem> GetAllItems()
        {
            List<DiagramItem> items = new List<DiagramItem>();

            items.AddRange(ContainerItems);
            items.AddRange(ContentItems);

            return items;
        }

        internal void Remove(VEItemUI resultSet, DiagramItem item)
        {
            if (item is VeDiagramContainerItem)
            {
                RemoveConnectors(item);

                var currentItem = item as VeDiagramContainerItem;
                // Recursion only edits this object's lists and never currentItem.Items, so the
                // enumeration is not disturbed; nested containers are unwound depth-first.
                foreach (var child in currentItem.Items)
                {
                    Remove(resultSet, child);
                }

                ContainerItems.Remove(currentItem);
            }
            else if (item is VeDiagramContentItem)
            {
                RemoveConnectors(item);

                var currentItem = item as VeDiagramContentItem;
                ContentItems.Remove(currentItem);
            }
            else if (item is DiagramConnector)
            {
                Connectors.Remove(item as DiagramConnector);
            }
        }

        /// <summary>
        /// Removes every connector attached to the item in either direction. List.Remove returns
        /// false for a connector that was never recorded or is already gone, as happens when items
        /// at both ends are removed.
        /// </summary>
        internal void RemoveConnectors(DiagramItem item)
        {
            foreach (var connector in item.IncomingConnectors)
            {
                Connectors.Remove(connector as DiagramConnector);
            }

            foreach (var connector in item.OutgoingConnectors)
            {
                Connectors.Remove(connector as DiagramConnector);
            }
        }
    }
}
