using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary
{
    /// <summary>
    /// Datatemplate behind the PowerBuilder Projects for PowerBuilder inventory.
    /// </summary>
    public class PSProjectSummaryMainData : VEDocDataTemplate, VEIDocGetData
    {
        private List<PSProjectSummaryComponentList> _componentList = null;

        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PSProjectSummaryMainData;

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
            return new PSProjectSummaryMainData();
        }
        #endregion

        /// <summary>
        /// Gets the original item name.
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Gets the original item icon.
        /// </summary>
        public VEDisplayIconType DisplayIcon
        {
            get { return VEItem.DisplayIcon; }
        }

        /// <summary>
        /// Gets the list of all PowerBuilder projects.
        /// </summary>
        public List<VEItemTemplateData> PBProjects
        {
            // Not cached, so each read reruns GetPBProjects.
            get { return this.GetData<VEItemTemplateData>("GetPBProjects"); }
        }

        /// <summary>
        /// Gets the list of all Databases.
        /// </summary>
        public List<VEItemTemplateData> Databases
        {
            get
            {
                // Not cached, so each read reruns DB_Doc_GetAllDatabases.
                return this.GetData<VEItemTemplateData>("DB_Doc_GetAllDatabases");
            }
        }

        /// <summary>
        /// Gets the list of all schemas attached to a specific database.
        /// </summary>
        /// <param name="database">VEItemTemplateData related to a database object.</param>
        /// <returns>List of VEItemTemplateData.</returns>
        public List<VEItemTemplateData> GetSchemaList(VEItemTemplateData database)
        {
            // database must not be null, because its underlying VEItem is passed as the macro
            // argument.
            return this.GetData<VEItemTemplateData>("DB_Doc_GetAllSchemas", database.VEItem);
        }

        /// <summary>
        /// Gets the list of components associated to a specific project.
        /// </summary>
        /// <param name="item">VEItemTemplateData related to a projet object.</param>
        /// <returns>List of PSProjectSummaryComponentList.</returns>
        public List<PSProjectSummaryComponentList> GetComponentList(VEItemTemplateData item)
        {
            // item must not be null, because its underlying VEItem scopes the component query.
            return this.GetData<PSProjectSummaryComponentList>("PS_Doc_GetProjectDetailsComponentList", item.VEItem);
        }

        #region IDocGetData members

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through a
        /// VEIDocGetData reference.
        /// </summary>
        void VEIDocGetData.FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // These macros must run before PBProjects, Databases, GetComponentList and GetSchemaList read their results.
            cxt.ExecuteMacro(item, "GetPBProjects");
            cxt.ExecuteMacro(item, "DB_Doc_GetAllDatabases");
            cxt.ExecuteMacro(item, "PS_Doc_GetProjectDetailsComponentList");
            // Unlike the component macro, the schema macro runs with a filter applied.
            cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllSchemas");
        }
       #endregion
    }
}
