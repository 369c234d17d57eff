/*
 * Finds functions inside application objects whose definition text, cut from the function's name
 * to the end of its description, occurs more than once. One query narrows the candidates in three
 * stages, string.Format fills in the table and type ids, and the rows are mapped by the inherited
 * ExecuteQuery. The selected item isn't used, so the result covers every application object in the
 * analysis.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Fonctions dupliqués dont le corps est identique  à l'application
    /// </summary>
    public class GetDuplicatedFunctions : CommonMacroBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetDuplicatedFunctions()
            : base("PB_GetDuplicatedFunctions", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PBApplicationObject }, null)
        {
            IsContextMenu = true;
            Priority = 551;
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        /// <summary>
        /// init the Image for displaying
        /// </summary>
        /// <returns>return teh Image object</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Macros.Images.Img.ve_duplicate;
        }

        /// <summary>
        /// Obtain the result from a Base and a VEItem.
        /// List all Function with the same definition.
        /// </summary>
        /// <param name="veitem">VEItem used for the macro</param>
        /// <returns>return the list of duplicated functions</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            // Progress moves once before the query and once after it, matching the two default
            // steps.
            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection conn = GetNewConnection())
            {
                var query = @"Select ve4.*
From
(
Select SUBSTRING(ve3.Description,CHARINDEX(ve3.Name,ve3.Description),LEN(ve3.Description)) functionDefinition, Count(*) declaration2
From(
Select ve2.Name, Count(*) declaration
FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
Inner Join [dbo].[VeItem_{0}] ve2 on ve2.Id.IsDescendantOf(ve1.Id) = 1 and ve2.VeItemType_Id IN ({1})  
Where ve1.VeItemType_Id IN ({2})   
Group By ve2.Name
) as filter1
Inner Join [dbo].[VeItem_{0}] ve3 on ve3.Name = filter1.Name and ve3.VeItemType_Id IN ({1})  
Where filter1.declaration > 1 
Group By SUBSTRING(ve3.Description,CHARINDEX(ve3.Name,ve3.Description),LEN(ve3.Description))
) as filter2
Inner Join [dbo].[VeItem_{0}] ve4 on SUBSTRING(ve4.Description,CHARINDEX(ve4.Name,ve4.Description),LEN(ve4.Description)) = filter2.functionDefinition and ve4.VeItemType_Id IN ({1})  
Where filter2.declaration2 > 1";

                // Stage one counts function names under application objects and keeps names seen
                // more than once. Stage two cuts each such function's Description from the first
                // occurrence of its Name to the end, and keeps texts seen more than once. Stage
                // three returns every function whose cut text matches one of them. Example: Name
                // f_x with Description "global function long f_x (long a)" gives "f_x (long a)",
                // so two f_x functions with that signature are both returned.
                query = string.Format(query, AnalyseId, (int)VEItemType.PBFunction, (int)VEItemType.PBApplicationObject);

                veitems = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());

                IVEProgressReporterHelper.SetIncrease(Progress);

                veitems.ForEach((X) => X.TemplateOption |= VEItemTemplateOptions.None);
                veitems.SortByTypeAndName();
            }

            return veitems;
        }
    }
}
