/*
 * Records where one end of a diagram connector was attached: the diagram item and the point index
 * on it, together with the connector itself. The static constructor registers the type with the
 * diagram's item-type registry. Create supplies empty objects when the diagram serializer rebuilds
 * the Item and Connector properties, which are saved as content.
 */
using DevExpress.Utils.Serializing;
using DevExpress.Xpf.Diagram;
using static DevExpress.Xpf.Diagram.DiagramControl;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEConnectorInfo : IXtraSupportCreateContentPropertyValue
    {
        static VEConnectorInfo()
        {
            ItemTypeRegistrator.Register(typeof(VEConnectorInfo));
        }

        public VEConnectorInfo()
        {
        }

        [XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
        public DiagramItem Item { get; set; }

        [XtraSerializableProperty]
        public int ConnectorPointIndex { get; set; }

        [XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
        public DiagramConnector Connector { get; set; }

        /// <summary>
        /// Chooses the object to build from the serialized property name. "Item" is always rebuilt
        /// as a plain DiagramContentItem, whatever kind of item was saved. Any other name gets
        /// null.
        /// </summary>
        public object Create(XtraItemEventArgs e)
        {
            if (e.Item.Name == "Item")
            {
                return new DiagramContentItem();
            }
            else if (e.Item.Name == "Connector")
            {
                return new DiagramConnector();
            }
            else
            {
                return null;
            }
        }
    }
}
