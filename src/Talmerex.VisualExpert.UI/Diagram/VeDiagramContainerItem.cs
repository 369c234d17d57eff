/*
 * Shows a VEItemUI as a diagram container, lays out the children it holds and can collapse it to a
 * header strip. The item goes into the saved diagram as a protobuf string through VEData.
 * SetDiagramContainerInfoAttribute writes the container's layout back onto the item as an
 * attribute. Setting IsExpanded runs SetItemSize, which saves or restores the height and calls
 * UpdateConnectors to move the children's connectors onto the container and back.
 * UpdateChildPositions and UpdateDataModelDiagramChildPositions stack the children held in
 * DiagramData and size the container around them.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Managers;
using DevExpress.Diagram.Core;
using DevExpress.Utils.Serializing;
using DevExpress.Xpf.Diagram;
using static DevExpress.Xpf.Diagram.DiagramControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VeDiagramContainerItem : DiagramContainer, INotifyPropertyChanged
    {
        /// <summary>
        /// Width used by UpdateChildPositions when no child gives the layout any horizontal extent.
        /// </summary>
        const double DiagramContentItemDefaultWidth = 300;
        /// <summary>
        /// Height given to content items whose Height is still NaN when UpdateChildPositions places
        /// them.
        /// </summary>
        const double DiagramContentItemDefaultHeight = 18;

        public static readonly DependencyProperty VEItemProperty = DependencyProperty.Register("VEItem",
            typeof(VEItemUI), typeof(VeDiagramContainerItem), new PropertyMetadata(null));

        /// <summary>
        /// Only stored and serialized here; it is passed into VEDiagramSerializeInfo and not acted
        /// on in this class.
        /// </summary>
        private bool needToCollapse;

        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name. Handlers attached
        /// through the base type do not receive the IsExpanded notifications raised here.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }


        static VeDiagramContainerItem()
        {
            ItemTypeRegistrator.Register(typeof(VeDiagramContainerItem));
        }

        /// <summary>
        /// Parameterless form used when the diagram recreates the item. It has no VEItem and no
        /// style until the VEData setter supplies the item.
        /// </summary>
        public VeDiagramContainerItem()
            : this(null, null)
        {
        }
        /// <summary>
        /// Starts at true so that the IsExpanded = true in SetFromVEItem is a no-op during
        /// construction and does not resize anything.
        /// </summary>
        bool _IsExpanded = true;
        public VeDiagramContainerItem(VEItemUI veItem, DiagramManager diagramManager)
        {
            // DiagramData holds the ContainerItems and ContentItems lists that the two layout
            // methods position.
            DiagramData = new VEDiagramData();
            // NaN means no height is saved, which SetItemSize treats as the container not being
            // collapsed.
            PreviousHeight = Double.NaN;

            // Must run before SetContainerStyle, which reads VEItem to pick the colours.
            SetFromVEItem(veItem);
            
            ShowHeader = false;
            AdjustBoundsBehavior = AdjustBoundaryBehavior.AutoAdjust;
            Foreground = Brushes.Black;
            ItemsCanResize = true;

            if (diagramManager != null)
                SetContainerStyle(diagramManager);
        }

        /// <summary>
        /// Also re-run after deserialization through OnVEItemUpdated. Setting IsExpanded first
        /// expands a collapsed container before the new item is applied.
        /// </summary>
        private void SetFromVEItem(VEItemUI veItem)
        {
            IsExpanded = true;
            if (veItem == null)
                return;

            VEItem = veItem;
            // Selection changes on the item are mirrored onto this diagram item by the
            // UpdateDiagramItemSelection extension.
            VEItem.PropertyChanged += VEItem_IsDiagramItemSelected_PropertyChanged;

            // The tooltip prefers LinkDescription and falls back to Description when the link text
            // is null or empty.
            if (!string.IsNullOrEmpty(VEItem.LinkDescription))
                ToolTip = veItem.LinkDescription;
            else
                ToolTip = veItem.Description;
        }

        public VEDiagramData DiagramData { get; set; }

        /// <summary>
        /// The VEItem as a protobuf string for the diagram serializer. On a serialization error the
        /// getter logs and returns null. A failed set logs and leaves VEItem null.
        /// </summary>
        [XtraSerializableProperty]
        public string VEData
        {
            get
            {
                try
                { 
                    return VECommonSerializeHelper.ProtobufSerializeToString<VEItemUI>(VEItem);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    return null;
                }
            }

            set
            {
                try
                {
                    VEItemUI veItem = VECommonSerializeHelper.ProtobufDeserializeFromString<VEItemUI>(value);
                    VEItem = veItem;
                    OnVEItemUpdated();
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    VEItem = null;
                }
            }
        }

        #region set diagram container item info to ve item attribute
        /// <summary>
        /// Writes the container's layout (expansion flag, collapse flag, saved height, position,
        /// size and outgoing connectors) into the Diagram_VEDiagramItemInfo attribute of VEItem.
        /// Any exception, including one from a null VEItem, is logged and not rethrown.
        /// </summary>
        public void SetDiagramContainerInfoAttribute()
        {
            try
            {
                // Keeps the item's own expansion flag in step with the container before the layout
                // is packed.
                VEItem.IsExpanded = IsExpanded;
                VEDiagramSerializeInfo diagramContainerInfo = VEDiagramSerializeInfo.Create(VEItem, IsExpanded, NeedToCollapse, PreviousHeight, Position, Height, Width, OutgoingConnectors);
                
                string containerInfoText = VECommonSerializeHelper.ProtobufSerializeToString(diagramContainerInfo);
                
                // An empty or null serialization result leaves any existing attribute unchanged.
                if (!string.IsNullOrEmpty(containerInfoText))
                    VEItem.SetAttribute(VEAttributeType.Diagram_VEDiagramItemInfo, containerInfoText);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
        void OnVEItemUpdated()
        {
            SetFromVEItem(VEItem);
        }

        void VEItem_IsDiagramItemSelected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateDiagramItemSelection(sender, e);
        }

        /// <summary>
        /// Backed by VEItemProperty so the value can take part in WPF bindings.
        /// </summary>
        public VEItemUI VEItem
        {
            get { return (VEItemUI)GetValue(VEItemProperty); }
            set { SetValue(VEItemProperty, value); }
        }

        [XtraSerializableProperty]
        public bool NeedToCollapse
        {
            get
            {
                return needToCollapse;
            }
            set
            {
                needToCollapse = value;
            }
        }

        /// <summary>
        /// Assigning the current value returns early, so it neither resizes nor raises
        /// PropertyChanged.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _IsExpanded;
            }
            set
            {
                if (_IsExpanded == value)
                    return;

                _IsExpanded = value;

                // IsExpandedLocker is static, so resizes are serialized across every container
                // instance, not just this one.
                lock (IsExpandedLocker)
                {
                    SetItemSize(value);
                }
                NotifyPropertyChanged("IsExpanded"); 

            }
        }

        private static object IsExpandedLocker = new object();

        /// <summary>
        /// Serialized so that a collapsed container can restore its full height after the diagram
        /// is reloaded.
        /// </summary>
        [XtraSerializableProperty]
        public double PreviousHeight { get; set; }


        /// <summary>
        /// Filled by UpdateConnectors on collapse with the original ends of connectors moved onto
        /// this container, then replayed and replaced with empty lists on expand.
        /// </summary>
        public List<VEConnectorInfo> IncomingConnectorInfo { get; set; }

        public List<VEConnectorInfo> OutgoingConnectorInfo { get; set; }
        /// <summary>
        /// Expanding restores the saved height only when one exists. Collapsing saves the height
        /// only when none is saved yet, so collapsing twice does not overwrite it with the
        /// collapsed height. For example, height 200 collapses to 25 with PreviousHeight 200, then
        /// expands back to 200 with PreviousHeight NaN.
        /// </summary>
        private void SetItemSize(bool value)
        {
            if (value)
            {
                if (!Double.IsNaN(PreviousHeight))
                {
                    Height = PreviousHeight;
                    PreviousHeight = Double.NaN;
                    UpdateConnectors(value);
                }
            }
            else
            {
                if (Double.IsNaN(PreviousHeight))
                {
                    PreviousHeight = Height;
                }
                // Fixed collapsed height, enough for the header strip.
                Height = 25;
                UpdateConnectors(value);
            }
        }

        /// <summary>
        /// When collapsing, it moves every connector that touches a child so that it attaches to
        /// this container instead, recording the child and point index. When expanding, it puts
        /// them back. The distinct connectors touched are then rerouted. Exceptions are logged and
        /// not rethrown.
        /// </summary>
        private void UpdateConnectors(bool isExpanded)
        {
            try
            {
                DiagramControl diagram = GetDiagram();
                if (diagram != null)
                {
                    // When exactly one other item is selected, the selection is moved to this
                    // container. Otherwise the selection is left alone.
                    if (diagram.SelectedItems != null && diagram.SelectedItems.Count == 1)
                    {
                        if (diagram.SelectedItems.First() != this)
                            diagram.SelectItem(this, ModifySelectionMode.ReplaceSelection);
                    }

                }
                // Used as a set of distinct connectors (the values are always null), so a
                // connector seen from both ends is rerouted once.
                Dictionary<DiagramConnector, string> cns = new Dictionary<DiagramConnector, string>();
                if (!isExpanded)
                {
                    this.IncomingConnectorInfo = new List<VEConnectorInfo>();
                    this.OutgoingConnectorInfo = new List<VEConnectorInfo>();
                    foreach (DiagramItem di in this.Items)
                    {
                        // Works on a copy, since the loop reassigns the connectors' ends while
                        // walking them.
                        var icns = di.IncomingConnectors.ToList();
                        foreach (var diagramConnectorInterface in icns)
                        {
                            var cn = (DiagramConnector)diagramConnectorInterface;
                            var beginItem = cn.EndItem as DiagramItem;
                            if (beginItem != null)
                            {
                                var cnInfo = new VEConnectorInfo();
                                cnInfo.Item = beginItem;
                                cnInfo.ConnectorPointIndex = cn.EndItemPointIndex;
                                cn.EndItem = this;
                                // Incoming connectors are attached to point index 11 of the
                                // collapsed container.
                                cn.EndItemPointIndex = 11;

                                cnInfo.Connector = cn;
                                this.IncomingConnectorInfo.Add(cnInfo);
                                if (!cns.ContainsKey(cnInfo.Connector)) cns.Add(cnInfo.Connector, null);
                            }
                        }
                        var ocns = di.OutgoingConnectors.ToList();
                        foreach (var diagramConnectorInterface in ocns)
                        {
                            var cn = (DiagramConnector)diagramConnectorInterface;
                            var endItem = cn.BeginItem as DiagramItem;
                            if (endItem != null)
                            {
                                var cnInfo = new VEConnectorInfo();
                                cnInfo.Item = endItem;
                                cnInfo.ConnectorPointIndex = cn.BeginItemPointIndex;
                                cn.BeginItem = this;
                                // Outgoing connectors are attached to point index 4 of the
                                // collapsed container.
                                cn.BeginItemPointIndex = 4;
                                cnInfo.Connector = cn;
                                this.OutgoingConnectorInfo.Add(cnInfo);
                                if (!cns.ContainsKey(cnInfo.Connector)) cns.Add(cnInfo.Connector, null);
                            }
                        }
                    }
                }
                else
                {
                    // Restores each recorded end item and point index, undoing the collapse
                    // branch.
                    foreach (VEConnectorInfo info in this.IncomingConnectorInfo)
                    {
                        info.Connector.EndItem = info.Item;
                        info.Connector.EndItemPointIndex = info.ConnectorPointIndex;
                        if (!cns.ContainsKey(info.Connector)) cns.Add(info.Connector, null);
                    }
                    foreach (VEConnectorInfo info in this.OutgoingConnectorInfo)
                    {
                        info.Connector.BeginItem = info.Item;
                        info.Connector.BeginItemPointIndex = info.ConnectorPointIndex;
                        if (!cns.ContainsKey(info.Connector)) cns.Add(info.Connector, null);
                    }
                    // The lists are reset so that a later expand cannot replay stale entries.
                    this.IncomingConnectorInfo = new List<VEConnectorInfo>();
                    this.OutgoingConnectorInfo = new List<VEConnectorInfo>();
                }
                if (cns.Count > 0)
                {
                    diagram.UpdateConnectorsRoute(cns.Keys.AsEnumerable());
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }


        }

        /// <summary>
        /// Skips the assignment when the value is unchanged. A NaN value never compares equal, so
        /// it is always assigned.
        /// </summary>
        private void SetWidth(double value)
        {
            if (Width == value)
                return;

            Width = value;
        }

        private void SetHeight(double value)
        {
            if (Height == value)
                return;

            Height = value;
        }
        #region UpdateChildrenPosition
        /// <summary>
        /// Stacks child containers at x = 10 from y = 30, places content items below them and
        /// widens every container to the widest one. It then sizes this container around the
        /// results. With the defaults, containers of height 100 and 50 go to y = 30 and y = 135.
        /// The first content item goes to 135 + 50 + 5 = 190, and the next, with height 18, to 208.
        /// </summary>
        public void UpdateChildPositions(double containerHeaderSize = 5, double contentItemSize = 18, double distanceBetweenContainerAndOthers = 5, double distanceBetweenTwoContentItems = 0)
        {
            List<VeDiagramContainerItem> containers = DiagramData.ContainerItems;

            // With the defaults this is 10. It is the step used after a container of NaN height
            // and the bottom margin added at the end.
            double newContainerPosY = containerHeaderSize + distanceBetweenContainerAndOthers;
            double maxWidth = contentItemSize + distanceBetweenTwoContentItems;

            double maxPosX = 0;
            double maxPosY = 0;
            int count = containers.Count;

            // Stays NaN when there are no containers. If the first container's width is NaN, no
            // comparison succeeds and no widening happens.
            Double maxContainerWidth = double.NaN;
            for (int i = 0; i < count; i++)
            {
                VeDiagramContainerItem container = containers[i];
                if (i == 0)
                {
                    container.Position = new System.Windows.Point(10, 30);
                    maxContainerWidth = container.Width;
                }
                else
                {
                    var prevItem = containers[i - 1];
                    var posPrevItem = prevItem.Position;

                    double t = 10;
                    double y;
                    // A container whose Height is NaN is followed at a fixed step of
                    // newContainerPosY instead of its height plus the gap.
                    if (Double.IsNaN(prevItem.Height))
                    {
                        y = posPrevItem.Y + newContainerPosY;
                    }
                    else
                    {
                        y = posPrevItem.Y + prevItem.Height + distanceBetweenContainerAndOthers;
                    }

                    container.Position = new System.Windows.Point(t, y);

                    if (maxContainerWidth < container.Width) maxContainerWidth = container.Width;
                }
                double diagramItemPosX = container.Position.X + container.Width;
                double diagramItemPosY = container.Position.Y + container.Height;

                if (maxPosX < diagramItemPosX)
                {
                    maxPosX = diagramItemPosX;
                }

                if (maxPosY < diagramItemPosY)
                {
                    maxPosY = diagramItemPosY;
                }

            }

            // Widening runs after the extents are taken. Every container sits at x = 10, so
            // maxPosX already reflects the widest one.
            if (!Double.IsNaN(maxContainerWidth))
                containers.ForEach(i => i.Width = maxContainerWidth);

            for (int i = 0; i < DiagramData.ContentItems.Count; i++)
            {
                VeDiagramContentItem contentItem = DiagramData.ContentItems[i];
                if (i == 0)
                {
                    // The first content item starts at the first-container position when there are
                    // no containers. Otherwise it starts one gap below the last container.
                    if (containers.Count == 0)
                        contentItem.Position = new System.Windows.Point(10, 30);
                    else
                    {
                        var lastContainerItem = containers.Last();
                        double y = lastContainerItem.Position.Y + lastContainerItem.Height + distanceBetweenContainerAndOthers;
                        contentItem.Position = new System.Windows.Point(10, y);
                    }
                }
                else
                {
                    var prevContentItem = DiagramData.ContentItems[i - 1];
                    var posPrevItem = prevContentItem.Position;

                    double x = 10;
                    double y;
                    if (Double.IsNaN(prevContentItem.Height))
                    {
                        y = posPrevItem.Y + maxWidth;
                    }
                    else
                    {
                        y = posPrevItem.Y + prevContentItem.Height + distanceBetweenTwoContentItems;
                    }
                    contentItem.Position = new System.Windows.Point(x, y);
                }
                // The default height is applied after positioning, so it affects the extent and
                // the next item's position, not this item's own y.
                if (Double.IsNaN(contentItem.Height)) contentItem.Height = DiagramContentItemDefaultHeight;
                double diagramItemPosX = contentItem.Position.X + contentItem.Width;
                double diagramItemPosY = contentItem.Position.Y + contentItem.Height;

                if (maxPosX < diagramItemPosX)
                {
                    maxPosX = diagramItemPosX;
                }

                if (maxPosY < diagramItemPosY)
                {
                    maxPosY = diagramItemPosY;
                }
            }
            // With no children the container falls back to a width of 300 + 10 = 310.
            if (maxPosX == 0)
                maxPosX = DiagramContentItemDefaultWidth;

            SetWidth(maxPosX + distanceBetweenContainerAndOthers * 2);
            // A zero extent means there are no children, giving a height of 20 with the defaults.
            // Otherwise, for example, a lowest edge at 226 gives 236.
            if (maxPosY == 0)
                SetHeight(maxPosY + newContainerPosY * 2);
            else
                SetHeight(maxPosY + newContainerPosY);
        }
        #endregion

        #region     UpdateDataModelDiagramChildrenPotions
        /// <summary>
        /// Variant for data-model diagrams that lays out content items only. They are stacked at x
        /// = 5 from y = 25 with no gap, and the container gets no side margin. Two items of width
        /// 250 and height 18 go to y = 25 and 43, making the container 255 wide and 66 high.
        /// </summary>
        public void UpdateDataModelDiagramChildPositions(double containerHeaderSize = 5, double contentItemSize = 18, double diagramContentItemDefaultHeight = 18, double diagramContentItemDefaultWidth = 290)
        {
            double maxWidth = contentItemSize;

            double maxPosX = 0;
            // Starting at 20 keeps the container at least 25 high when it has no content items.
            double maxPosY = 20;
            for (int i = 0; i < DiagramData.ContentItems.Count; i++)
            {
                VeDiagramContentItem contentItem = DiagramData.ContentItems[i];

                if (i == 0)
                {
                    contentItem.Position = new System.Windows.Point(5, 25);
                }
                else
                {
                    DiagramItem prevContentItem = DiagramData.ContentItems[i - 1];
                    var posPrevItem = prevContentItem.Position;


                    double x = 5;
                    double y;

                    if (Double.IsNaN(prevContentItem.Height))
                    {
                        y = posPrevItem.Y + maxWidth;
                    }
                    else
                    {
                        y = posPrevItem.Y + prevContentItem.Height;
                    }

                    contentItem.Position = new System.Windows.Point(x, y);
                }
                if (Double.IsNaN(contentItem.Height)) contentItem.Height = diagramContentItemDefaultHeight;
                double diagramItemPosX = contentItem.Position.X + contentItem.Width;
                double diagramItemPosY = contentItem.Position.Y + contentItem.Height;

                if (maxPosX < diagramItemPosX)
                {
                    maxPosX = diagramItemPosX;
                }

                if (maxPosY < diagramItemPosY)
                {
                    maxPosY = diagramItemPosY;
                }
            }
            if (maxPosX == 0)
                maxPosX = diagramContentItemDefaultWidth;

            // With no content items the width falls back to diagramContentItemDefaultWidth, 290 by
            // default.
            SetWidth(maxPosX);
            SetHeight(maxPosY + containerHeaderSize);
        }
        #endregion

        #region Set stlye
        /// <summary>
        /// The border always comes from the manager. The background is replaced only when the
        /// manager returns a brush.
        /// </summary>
        void SetContainerStyle(DiagramManager diagramManager)
        {
            Stroke = diagramManager.GetBorderColorBasedOnType(VEItem);
            SolidColorBrush bkColor = diagramManager.GetBackgroundColorBasedOnType(VEItem);
            if (bkColor != null)
                Background = bkColor;
        }
        #endregion
    }
}
