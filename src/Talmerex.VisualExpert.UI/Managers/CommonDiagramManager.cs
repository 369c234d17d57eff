#region Using Directives

using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

#endregion Using Directives

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// CommonDiagramManager for contain common methods/properties
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.UI.Managers.DiagramManager" />
    public class CommonDiagramManager : DiagramManager
    {
        #region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="CommonDiagramManager" /> class
        /// </summary>
        /// <param name="diagramControl">The diagram control</param>
        /// <param name="containerStyle">The container style</param>
        /// <param name="isEditor">all container can not expand/ collapse</param>
        public CommonDiagramManager(DiagramControl diagramControl, Style containerStyle, bool isEditor)
            : base(diagramControl, containerStyle, isEditor)
        {
            // Containers in this diagram cannot be expanded or collapsed.
            VisibleExpandAndCollapse = false;
            VisibleImpactAnalysisDiagramMacro = true;
        }

        #endregion Constructors

        /// <summary>
        /// Loads the diagram.
        /// </summary>
        /// <param name="relayoutRequired">if set to <c>true</c> [relayout required].</param>
        public override void LoadDiagram(bool relayoutRequired = true)
        {
            LoadDiagramInternal(relayoutRequired);
        }

        /// <summary>
        /// Loads the result.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="relayoutRequired">if set to <c>true</c> [relayout required].</param>
        public override void LoadResult(VEItemUI item, bool relayoutRequired = true)
        {
            LoadResultInternal(item, relayoutRequired);
        }

        /// <summary>
        /// Updates the containers.
        /// </summary>
        /// <param name="useUpdateContainers">if set to <c>true</c> [use update containers].</param>
        public override void UpdateContainers(bool useUpdateContainers = false)
        {
            UpdateContainersInternal(useUpdateContainers);
        }

        /// <summary>
        /// Re layout diagram.
        /// </summary>
        /// <param name="relayoutRequired">if set to <c>true</c>  [relayout required].</param>
        /// <param name="isNeedToCollapse">if set to <c>true</c> [is need to collapse].</param>
        public override void ReLayoutDiagram(bool relayoutRequired = true, bool isNeedToCollapse = true)
        {
            // Clears the layout calculator so the relayout does not reuse state from an earlier
            // layout.
            this.Calculator = null;
            // The relayout always uses the Map diagram type.
            ReLayoutDiagramInternal(relayoutRequired, isNeedToCollapse, VEDiagramType.Map);
        }
         /// <summary>
        /// Updates the diagram view
        /// </summary>
        public override void UpdateDiagramView()
        {
            // One dictionary is shared by every item, so connectors cached from one item are
            // available to the items handled after it.
            var outGoingConnectors = new Dictionary<string, VEDiagramConnectorInfoSerializeInfo>();
            // Containers are handled before the top-level contents, so their cached connectors are
            // present when the contents are processed.
            foreach (var container in this.DiagramData.ContainerItems)
            {
                UpdateDiagramContainerItemConnectors(container, outGoingConnectors);
            }

            foreach (var content in this.DiagramData.ContentItems)
            {
                UpdateDiagramContentItemConnectors(content, outGoingConnectors);
            }

            // Saved positions and connectors are applied first, then the view is refreshed.
            UpdateDiagramViewInternal();
        }

        /// <summary>
        /// Gets the background color based on type.
        /// </summary>
        /// <param name="vEItem">The v e item.</param>
        /// <returns></returns>
        public override SolidColorBrush GetBackgroundColorBasedOnType(VEItemUI vEItem)
        {
            SolidColorBrush solidColorBrush = Brushes.Transparent;
            return solidColorBrush;
        }
        /// <summary>
        /// Creates the container.
        /// </summary>
        /// <param name="veitem">The VE item.</param>
        /// <returns><see cref="VeDiagramContainerItem"/></returns>
        public override VeDiagramContainerItem CreateContainer(VEItemUI veitem)
        {
            var container = new VeDiagramContainerItem(veitem, this);
            container.CustomStyleId = "veContainerStyle";
            // Every created container is recorded in allContainers; contents are not recorded
            // there.
            allContainers.Add(container);
            return container;
        }

        /// <summary>
        /// Creates the content.
        /// </summary>
        /// <param name="veItem">The ve item.</param>
        /// <returns>content</returns>
        public override VeDiagramContentItem CreateContent(VEItemUI veItem)
        {
            // Every new content starts at the fixed offset (25, 10), relative to its parent.
            var position = new Point(25d, 10d);

            var content = new VeDiagramContentItem(veItem, this);
            content.CustomStyleId = "statementStyle";
            content.Position = position;
            return content;
        }

        /// <summary>
        /// Updates the diagram container item connectors.
        /// </summary>
        /// <param name="containerItem">The container item.</param>
        /// <param name="outGoingConnectorsItems">All outgoing connectors items</param>
        private void UpdateDiagramContainerItemConnectors(VeDiagramContainerItem containerItem, Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems)
        {
            // Saved position, size and connectors come from the item's map-position attribute;
            // items without it keep their current layout.
            var containerInfo = containerItem.VEItem.GetAttribute(VEAttributeType.Diagram_VEDiagramItemInfo);
            if (!string.IsNullOrEmpty(containerInfo))
            {
                var containerInfoDes = VEDiagramSerializer.StringToObject(containerInfo);

                if (containerInfoDes != null)
                {
                    containerItem.Position = containerInfoDes.Position;
                    containerItem.Height = containerInfoDes.Height;
                    containerItem.Width = containerInfoDes.Width;

                    // Existing connectors are restyled only when saved connector data is present.
                    if (containerInfoDes.OutGoingConnectors != null)
                    {
                        CacheOutGoingConnectors(outGoingConnectorsItems, containerInfoDes.OutGoingConnectors);

                        foreach (IDiagramConnector outGoingConnector in containerItem.OutgoingConnectors)
                        {
                            SetConnectorsProperties(outGoingConnector, outGoingConnectorsItems);
                        }
                    }
                }
            }

            // Recurses into nested containers and contents so the saved layout is applied at every
            // depth.
            foreach (var containerSubItem in containerItem.Items)
            {
                if (containerSubItem is VeDiagramContainerItem)
                {
                    UpdateDiagramContainerItemConnectors(containerSubItem as VeDiagramContainerItem, outGoingConnectorsItems);
                }
                else if (containerSubItem is VeDiagramContentItem)
                {
                    UpdateDiagramContentItemConnectors(containerSubItem as VeDiagramContentItem, outGoingConnectorsItems);
                }
            }

            return;
        }
    }
}
