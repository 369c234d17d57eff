/*
 * Holds the stored layout state of one diagram item: expansion and collapse flags, previous and
 * current size, position, and its outgoing connectors, recorded by the hierarchy ids of their end
 * items instead of item references. Create fills it from live DevExpress objects. The class is a
 * protobuf contract, so each ProtoMember number identifies its field in stored data and must not
 * be reassigned. RegisterSerializationItems makes the VE item, root and connector info types known
 * to the DevExpress item registrator.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using ProtoBuf;

namespace Talmerex.VisualExpert.UI.Diagram
{
    [Serializable]
    [ProtoContract]
    public class VEDiagramSerializeInfo
    {
        [ProtoMember(1)]
        public bool IsExpanded { get; set; }

        [ProtoMember(3)]
        public double PreviousHeight { get; set; }

        [ProtoMember(4)]
        public bool NeedToCollapse { get; set; }

        [ProtoMember(5)]
        public UIHelper.VEPOS Position { get; set; }

        /// <summary>
        /// AsReference makes protobuf-net write each connector info object once and refer back to
        /// it wherever it occurs again.
        /// </summary>
        [ProtoMember(6, AsReference = true)]
        public List<VEDiagramConnectorInfoSerializeInfo> OutGoingConnectors { get; set; }

        [ProtoMember(7)]
        public double Height { get; set; }

        [ProtoMember(8)]
        public double Width { get; set; }

        public static VEDiagramSerializeInfo Create(Engine.API.Common.VEItemUI item, bool isExpanded, bool needToCollapse, double previousContainerHeight,
            Point position, double height, double width, IEnumerable<IDiagramConnector> outgoingConnectors)
        {
            VEDiagramSerializeInfo data = new VEDiagramSerializeInfo();

            data.IsExpanded = isExpanded;
            data.NeedToCollapse = needToCollapse;
            data.PreviousHeight = previousContainerHeight;
            // Position is declared as VEPOS, so the WPF point goes through an explicit conversion
            // to that type.
            data.Position = (UIHelper.VEPOS)position;
            data.Height = height;
            data.Width = width;
            data.OutGoingConnectors = new List<VEDiagramConnectorInfoSerializeInfo>();

            foreach (IDiagramConnector item1 in outgoingConnectors)
            {
                // Only VE container and content items yield a hierarchy id; a connector end that
                // is missing or of any other type is stored as null.
                string beginItemHierarchyId = null;
                string endItemHierarchyId = null;

                if (item1.BeginItem is VeDiagramContainerItem)
                {
                    beginItemHierarchyId = (item1.BeginItem as VeDiagramContainerItem).VEItem.HierarchyId;
                }
                else if (item1.BeginItem is VeDiagramContentItem)
                {
                    beginItemHierarchyId = (item1.BeginItem as VeDiagramContentItem).VEItem.HierarchyId;
                }

                if (item1.EndItem is VeDiagramContainerItem)
                {
                    endItemHierarchyId = (item1.EndItem as VeDiagramContainerItem).VEItem.HierarchyId;
                }
                else if (item1.EndItem is VeDiagramContentItem)
                {
                    endItemHierarchyId = (item1.EndItem as VeDiagramContentItem).VEItem.HierarchyId;
                }

                // Point indexes and connector type are copied unchanged, so the record keeps which
                // connection points and routing type the connector used.
                VEDiagramConnectorInfoSerializeInfo connectorInfo = VEDiagramConnectorInfoSerializeInfo.Create(beginItemHierarchyId,
                    item1.BeginItemPointIndex, endItemHierarchyId, item1.EndItemPointIndex, item1.Type);

                data.OutGoingConnectors.Add(connectorInfo);
            }

            return data;
        }

        /// <summary>
        /// The default registration to the registrator.
        /// </summary>
        public static void RegisterSerializationItems()
        {
            // Registers each type with the DevExpress diagram's item type registrator, which it
            // uses to recreate items of that type when a saved diagram is loaded.
            DiagramControl.ItemTypeRegistrator.Register(typeof(VeDiagramContentItem));
            DiagramControl.ItemTypeRegistrator.Register(typeof(VeDiagramContainerItem));
            DiagramControl.ItemTypeRegistrator.Register(typeof(VEDiagramRoot));
            
            DiagramControl.ItemTypeRegistrator.Register(typeof(DevExpress.Xpf.Diagram.DiagramItem));
            DiagramControl.ItemTypeRegistrator.Register(typeof(DiagramConnector));

            DiagramControl.ItemTypeRegistrator.Register(typeof(VEConnectorInfo));

            DiagramControl.ItemTypeRegistrator.Register(typeof(VEDiagramConnectorInfoSerializeInfo));

        }
    }
}
