/*
 * Snapshots the begin and end items of a list of connectors so they can later be written back onto
 * the same connector objects. The constructor records each connector's current endpoints, and
 * ReMap reassigns them, undoing any endpoint changes made since. A null list gives an empty
 * snapshot.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEDigramConnectors
    {
        public List<VEDiagramConnectorData> Connectors { get; set; }

        public VEDigramConnectors(List<DiagramConnector> connectors)
        {
            this.Connectors = new List<VEDiagramConnectorData>();

            if (connectors == null)
                return;

            foreach (var item in connectors)
            {
                this.Connectors.Add(new VEDiagramConnectorData(item));
            }
        }

        public void ReMap()
        {
            if (Connectors == null)
                return;

            foreach (var item in Connectors)
            {
                item.ReMap();
            }
        }

        public class VEDiagramConnectorData
        {
            public DiagramConnector Connector { get; set; }
            public IDiagramItem BeginItem { get; set; }
            public IDiagramItem EndItem { get; set; }

            /// <summary>
            /// Only references are stored, so ReMap restores which items a connector joins but not
            /// their state at snapshot time.
            /// </summary>
            public VEDiagramConnectorData(DiagramConnector item)
            {
                this.Connector = item;
                this.BeginItem = item.BeginItem;
                this.EndItem = item.EndItem;
            }

            public void ReMap()
            {
                this.Connector.BeginItem = this.BeginItem;
                this.Connector.EndItem = this.EndItem;
            }
        }
    }
}
