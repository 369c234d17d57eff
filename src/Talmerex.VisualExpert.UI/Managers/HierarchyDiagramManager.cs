/*
 * Specializes the shared diagram manager for hierarchy diagrams, with expand and collapse controls
 * hidden. Loading, container updates and relayout delegate to the base class's internal methods,
 * and relayout passes the hierarchy diagram type. Items become content items only, since no
 * container and no type-based background colour is created.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.Managers
{
    public class HierarchyDiagramManager : DiagramManager
    {
        public HierarchyDiagramManager(DevExpress.Xpf.Diagram.DiagramControl diagramControl, Style containerStyle, bool isEditor) : base(diagramControl, containerStyle, isEditor)
        {
            this.VisibleExpandAndCollapse = false;
        }

        public override void LoadDiagram(bool relayoutRequired = true)
        {
            base.LoadDiagramInternal(relayoutRequired);
        }

        public override void LoadResult(Engine.API.Common.VEItemUI item, bool relayoutRequired = true)
        {
            base.LoadResultInternal(item, relayoutRequired);
        }

        public override void UpdateContainers(bool useUpdateContainers = false)
        {
            base.UpdateContainersInternal(useUpdateContainers);
        }

        public override void ReLayoutDiagram(bool relayoutRequired = true, bool isNeedToCollapse = true)
        {
            base.ReLayoutDiagramInternal(relayoutRequired, isNeedToCollapse, VisualExpert.Common.Diagram.VEDiagramType.HierarchyDiagram);
        }

        public override void UpdateDiagramView()
        {
            // One dictionary is shared across all content items while their connectors are
            // updated, and the base class then refreshes the view.
            var dicConnInfoSerializeInfos = new Dictionary<string, VEDiagramConnectorInfoSerializeInfo>();

            foreach (VeDiagramContentItem item in this.DiagramData.ContentItems)
            {
                this.UpdateDiagramContentItemConnectors(item, dicConnInfoSerializeInfos);
            }
            this.UpdateDiagramViewInternal();
        }

        public override SolidColorBrush GetBackgroundColorBasedOnType(VEItemUI vEItem)
        {
            return null;
        }

        public override VeDiagramContainerItem CreateContainer(VEItemUI veitem)
        {
            return null;
        }

        public override VeDiagramContentItem CreateContent(VEItemUI veItem)
        {
            // Each new content item starts at (25, 10) with the hierarchy content style.
            var defaultPoint = new Point(25, 10);
            var item = new VeDiagramContentItem(veItem, this);
            item.CustomStyleId = "veHierarchyDiagramContentStyle";
            item.Position = defaultPoint;

            return item;
        }
    }
}
