/*
 * Protobuf- and [Serializable]-marked record of one connector: the hierarchy ids and point indexes
 * of its begin and end items, and its connector type. The static constructor registers the type
 * with the diagram's item-type registry.
 */
using DevExpress.Diagram.Core;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.UI.Diagram
{
    [Serializable]
    [ProtoContract]
    public class VEDiagramConnectorInfoSerializeInfo
    {
        static VEDiagramConnectorInfoSerializeInfo()
        {
            DevExpress.Xpf.Diagram.DiagramControl.ItemTypeRegistrator.Register(new Type[] { typeof(VEDiagramConnectorInfoSerializeInfo) });
        }

        /// <summary>
        /// The ProtoMember numbers 1 to 5 name the fields in the protobuf data, so changing them
        /// stops previously written data from reading back into the same properties.
        /// </summary>
        [ProtoMember(1)]
        public string BeginItemHierarchyId { get; set; }

        [ProtoMember(2)]
        public int BeginItemPointIndex { get; set; }

        [ProtoMember(3)]
        public string EndItemHierarchyId { get; set; }

        [ProtoMember(4)]
        public int EndItemPointIndex { get; set; }

        [ProtoMember(5)]
        public string Type { get; set; }
        
        /// <summary>
        /// Stores the connector type as its Id string rather than as the ConnectorType object.
        /// </summary>
        public static VEDiagramConnectorInfoSerializeInfo Create(string beginItemHierarchyId, int beginItemPointIndex, string endItemHierarchyId, int endItemPointIndex, ConnectorType type)
        {
            return new VEDiagramConnectorInfoSerializeInfo
            {
                BeginItemHierarchyId = beginItemHierarchyId,
                BeginItemPointIndex = beginItemPointIndex,
                EndItemHierarchyId = endItemHierarchyId,
                EndItemPointIndex = endItemPointIndex,
                Type = type.Id
            };
        }
    }
}
