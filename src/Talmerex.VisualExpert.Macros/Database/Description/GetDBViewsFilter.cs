/*
 * Declares a filter macro for view items together with its name-filter parameters. The constructor
 * registers an empty DBViewFilterParameter and then points the field at the object stored in
 * Parameters, so both refer to the same instance. The class supplies the macro name, the DB_View
 * item kind, priority 120 and the filter icon, and holds no result logic of its own.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    /// <summary>
    /// Get DB views with Filter
    /// </summary>
    public class GetDBViewsFilter : CommonMacroBase, VEIFilterMacro
    {
        private DBViewFilterParameter _parameter = new DBViewFilterParameter();

        public GetDBViewsFilter() : base("DB_GetDBViewsFilter", VEMacroType.Description, new VEItemType[] { VEItemType.DB_View }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // The cast throws if SetParam stored an object of another type.
            _parameter = (DBViewFilterParameter)Parameters;
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }
    }

    [Serializable]
    public class DBViewFilterParameter
    {
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterViewName")]
        [LocalizedDescription("FilterViewName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
