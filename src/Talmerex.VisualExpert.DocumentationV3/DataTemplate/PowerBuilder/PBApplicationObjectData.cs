/*
 * Documents a PowerBuilder application object. FillData creates a report node for the item, then
 * asks the context to run macros for container location, general information and instance
 * attributes. When the loaded settings enable events, it also runs the methods-and-events macro.
 * The list properties read those macro results by macro name through GetData and cache them on
 * first access, so they expect FillData's macros to have run for the same item. LoadData picks up
 * the application-object settings that FillData consults, so it must run first.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// PBApplicationObject data template.
    /// </summary>
    public class PBApplicationObjectData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Assigned only in LoadData; FillData dereferences it for EventSettings, so FillData
        /// before LoadData finds it null.
        /// </summary>
        private PBApplicationObjSetting _settings;

        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBApplicationObjectData;

        /// <summary>
        /// Cached result of PB_GetGeneralInformation; null means not fetched yet, and if GetData
        /// itself returns null the macro result is read again on the next access.
        /// </summary>
        private List<PBGeneralInformationData> _generalInformation = null;
        public List<PBGeneralInformationData> GeneralInformation
        {
            get
            {
                if (this._generalInformation == null)
                {
                    this._generalInformation = this.GetData<PBGeneralInformationData>("PB_GetGeneralInformation");
                }

                return this._generalInformation;
            }
        }

        private List<PBVariableConstantData> _variableConstant = null;
        public List<PBVariableConstantData> VariableConstant
        {
            get
            {
                if (this._variableConstant == null)
                {
                    this._variableConstant = this.GetData<PBVariableConstantData>("PB_GetInstanceAttrForAppObject");
                }

                return this._variableConstant;
            }
        }

        private List<PBEventData> _events = null;
        public List<PBEventData> Events
        {
            get
            {
                if (this._events == null)
                {
                    this._events = this.GetData<PBEventData>("PB_GetMethodsEvents");
                }

                return this._events;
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
        /// Reads the same PB_GetMethodsEvents result as Events, but wrapped as VEItemListing
        /// entries and cached separately from _events.
        /// </summary>
        private List<VEItemListing> _eventListing = null;
        public List<VEItemListing> EventsListing
        {
            get
            {
                if (this._eventListing == null)
                {
                    this._eventListing = this.GetData<VEItemListing>("PB_GetMethodsEvents");
                }

                return this._eventListing;
            }
        }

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
            return new PBApplicationObjectData();
        }

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // The cast throws InvalidCastException unless the context settings are a
            // ReferenceDocumentationSettings; only its application-object branch is kept.
            this._settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).ApplicationObjSettings;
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
            VEDocNode appObjRootNode = parentNode.CreateNode(item, VEReportType.PBApplicationObjectReport);
            appObjRootNode.DisplayInTreeview = false;  // We don't want this node interfering with the filters.

            // These three macros are run with the item alone, while the events call below also
            // passes PBEventData.GlobalId and appObjRootNode as its target.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");
            cxt.ExecuteMacro(item, "PB_GetInstanceAttrForAppObject");

            // Events
            if (this._settings.EventSettings.EventsRequired)
                cxt.ExecuteMacro(item, "PB_GetMethodsEvents", PBEventData.GlobalId, appObjRootNode);
        }

        /// <summary>
        /// Name of the wrapped item, exposed alongside the data lists.
        /// </summary>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }
        #endregion
    }
}
