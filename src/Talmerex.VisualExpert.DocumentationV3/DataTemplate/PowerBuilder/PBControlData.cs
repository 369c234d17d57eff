/*
 * Documents a PowerBuilder control inside a window object. FillData creates a control report node
 * that is kept even without children and hidden from the tree view, then runs macros for container
 * location and ancestor hierarchy. It runs the instance-attributes macro into
 * PBVariableConstantData under the parent node rather than the control node. When the control
 * settings require events, it runs the events macro under a new "Events" listing node. The list
 * properties fetch those results lazily by macro name and cache them, and LoadData must run before
 * FillData because it supplies the settings FillData reads.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// PBControl data template.
    /// </summary>
    public class PBControlData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBControlData;
        /// <summary>
        /// Plain stored value: this class never assigns it, so Ancestor stays null unless a caller
        /// sets it.
        /// </summary>
        private string _ancestor;
        /// <summary>
        /// The ControlDetails branch of the window-object settings, loaded in LoadData and read by
        /// FillData.
        /// </summary>
        private PBControlSetting _settings;

        #region Properties
        /// <summary>
        /// Get the original item name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Gets the item's ancestor
        /// </summary>
        public string Ancestor
        {
            get
            {
                return this._ancestor;
            }
            set
            {
                this._ancestor = value;
            }
        }

        private List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (this._itemContainers == null)
                {
                    this._itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }

                return this._itemContainers;
            }
        }

        /// <summary>
        /// Cached result of PB_Doc_GetAncestorHierarchy; each entry exposes one ancestor's
        /// hierarchy id, name, type and icon.
        /// </summary>
        private List<PBAncestorHierarchyData> _ancestorHierarchy = null;
        public List<PBAncestorHierarchyData> AncestorHierarchy
        {
            get
            {
                if (this._ancestorHierarchy == null)
                {
                    this._ancestorHierarchy = this.GetData<PBAncestorHierarchyData>("PB_Doc_GetAncestorHierarchy");
                }

                return this._ancestorHierarchy;
            }
        }

        /// <summary>
        /// Cached result of PB_GetInstanceAttributes, the macro FillData runs for controls; the
        /// application-object template reads a different macro for its attributes.
        /// </summary>
        private List<PBVariableConstantData> _instanceAttributes = null;
        public List<PBVariableConstantData> InstanceAttributes
        {
            get
            {
                if (this._instanceAttributes == null)
                {
                    this._instanceAttributes = this.GetData<PBVariableConstantData>("PB_GetInstanceAttributes");
                }

                return this._instanceAttributes;
            }
        }

        private List<PBEventData> _events = null;
        public List<PBEventData> Events
        {
            get
            {
                if (this._events == null)
                {
                    this._events = this.GetData<PBEventData>("PB_GetEventsForUserWindowObjects");
                }

                return this._events;
            }
        }

        private List<VEItemListing> _eventListing = null;
        #endregion

        #region IVEDataTemplate Members

        /// <summary>
        /// Gets the id of the data template.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// Clone data template.
        /// </summary>
        /// <returns>clone</returns>
        public override VEIDocDataTemplate Clone()
        {
            return new PBControlData();
        }

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // The cast throws InvalidCastException unless the context settings are a
            // ReferenceDocumentationSettings; the nested WindowObjSettings.ControlDetails setting
            // is kept.
            this._settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).WindowObjSettings.ControlDetails;
        }

        #endregion

        #region IVEIDocGetData Members

        /// <summary>
        /// Fill data in document.
        /// </summary>
        /// <param name="cxt">Documentation context.</param>
        /// <param name="item">Current item.</param>
        /// <param name="parentNode">Parent node.</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode controlRootNode = parentNode.CreateNode(item, VEReportType.PBControlReport);
            // Keeps the control node from being dropped when it ends up with no children, as when
            // events are not required and no events node is added beneath it.
            controlRootNode.CanBeDeleteIfNoChild = false;
            controlRootNode.DisplayInTreeview = false;  // We don't want this node interfering with the filters.

            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            // Ancestor results feed AncestorHierarchy. The events node's id is the hierarchy id
            // with every "/" replaced by "_" plus "Events", so "w_main/cb_ok" gives
            // "w_main_cb_okEvents".
            cxt.ExecuteMacro(item, "PB_Doc_GetAncestorHierarchy");
          
            // Get Variables
            cxt.ExecuteMacro(item, "PB_GetInstanceAttributes", PBVariableConstantData.GlobalId, parentNode);

            // Events
            if (this._settings.EventSettings.EventsRequired)
                cxt.ExecuteMacro(item, "PB_GetEventsForUserWindowObjects", PBEventData.GlobalId, controlRootNode.CreateNode("Events", VEDisplayIconType.PBEvent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Events", 3));
        }
        #endregion
    }
}
