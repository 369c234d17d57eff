/*
 * Shows a VEItemUI as a single content item in the diagram and connects it to the diagram's
 * controller, serialization and selection. The VEItem goes into the saved diagram as a protobuf
 * string through VEData. The item's layout is written back onto it as an attribute by
 * SetDiagramContentInfoAttribute. Selection changes on the item are forwarded through the
 * UpdateDiagramItemSelection extension.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using DevExpress.Utils.Serializing;
using DevExpress.Xpf.Diagram;
using static DevExpress.Xpf.Diagram.DiagramControl;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VeDiagramContentItem : DiagramContentItem
    {
        public static readonly DependencyProperty VEItemProperty = DependencyProperty.Register("VEItem", 
            typeof(VEItemUI), typeof(VeDiagramContentItem), new PropertyMetadata(null));

        static VeDiagramContentItem()
        {
            ItemTypeRegistrator.Register(typeof(VeDiagramContentItem));
        }


        /// <summary>
        /// The getter returns null when there is no VEItem or serialization fails. A failed set is
        /// logged and leaves VEItem null.
        /// </summary>
        [XtraSerializableProperty]
        public string VEData
        {
            get
            {
                try
                {
                    if (VEItem != null)
                        return VECommonSerializeHelper.ProtobufSerializeToString<VEItemUI>(VEItem);
                    return null;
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
                    VEItem = VECommonSerializeHelper.ProtobufDeserializeFromString<VEItemUI>(value);
                    OnVEItemUpdated();
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    VEItem = null;
                }
            }
        }


        public VEItemUI VEItem
        {
            get { return (VEItemUI)GetValue(VEItemProperty); }
            set { SetValue(VEItemProperty, value); }
        }

        /// <summary>
        /// Replaces the default content controller with VEItemDiagramContentItemController for this
        /// item.
        /// </summary>
        protected override DiagramContentItemController CreateContentItemController()
        {
            return new VEItemDiagramContentItemController(this);
        }

        /// <summary>
        /// veItemUI is dereferenced at once and must not be null. diagramManager is optional and
        /// only supplies a background brush.
        /// </summary>
        public VeDiagramContentItem(VEItemUI veItemUI, DiagramManager diagramManager)
        {
            VEItem = veItemUI;
            VEItem.PropertyChanged += VEItem_IsDiagramItemSelected_PropertyChanged;

            if (!string.IsNullOrEmpty(VEItem.LinkDescription))
                ToolTip = VEItem.LinkDescription;
            else
                ToolTip = VEItem.Description;

            if (diagramManager != null)
            {
                SolidColorBrush bkColor = diagramManager.GetBackgroundColorBasedOnType(VEItem);
                if (bkColor != null)
                    Background = bkColor;
            }
        }

        void VEItem_IsDiagramItemSelected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateDiagramItemSelection(sender, e);
        }

        /// <summary>
        /// Used when the diagram recreates the item. VEItem stays unset until the VEData setter
        /// runs.
        /// </summary>
        public VeDiagramContentItem()
        {
        }

        /// <summary>
        /// After deserialization the image is cleared for dummy items. Unlike the constructor, the
        /// tooltip uses Description only, ignoring LinkDescription.
        /// </summary>
        void OnVEItemUpdated()
        {
            if (DiagramHelper.IsDummayVEItem(VEItem))
                VEItem.Img = null;

            ToolTip = VEItem.Description;
        }

        #region set diagram content item info to ve item attribute
        /// <summary>
        /// Uses the same attribute format as the container, with the expansion fields fixed to not
        /// expanded, no collapse and no saved height. Exceptions are logged and not rethrown.
        /// </summary>
        public void SetDiagramContentInfoAttribute()
        {
            try
            {
                VEDiagramSerializeInfo diagramContentInfo = VEDiagramSerializeInfo.Create(VEItem, false, false, Double.NaN, Position, Height, Width, OutgoingConnectors);
                string diagramInfoText = VECommonSerializeHelper.ProtobufSerializeToString(diagramContentInfo);
                if (!string.IsNullOrEmpty(diagramInfoText))
                    VEItem.SetAttribute(VEAttributeType.Diagram_VEDiagramItemInfo, diagramInfoText);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
    }
}
