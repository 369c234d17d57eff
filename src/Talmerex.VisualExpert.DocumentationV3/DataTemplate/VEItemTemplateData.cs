using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// ItemTemplate data template.
    /// </summary>
    public class VEItemTemplateData : VEDocDataTemplate
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.VEItemTemplateData;

        #region IVEDataTemplate Members

        /// <summary>
        /// Gets the id of the data template.
        /// </summary>
        public override VEDataTemplateType Id
        {
            // The macros GetPBProjects, DB_Doc_GetAllDatabases and DB_Doc_GetAllSchemas return
            // this generic template, so a change here affects all three lists.
            get { return GlobalId; }
        }

        #endregion
    }
}
