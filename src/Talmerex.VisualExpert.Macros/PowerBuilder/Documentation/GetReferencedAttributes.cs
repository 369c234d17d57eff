/*
 * Finds the attributes and parameters that a selected function or event links to and labels each
 * by kind. One SQL query joins the analysis's VeLink rows to their destination items. Through a
 * left join it also reaches the scope attribute of global PBAttribute items. The C# loop then
 * overwrites each Description with a label chosen from its DisplayIcon. The two steps depend on
 * each other: the query puts the scope value into Description so the PBInstance branch can tell
 * global variables from instance ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    ///  Retrieve the attribute(s) referenced by a function/event.
    /// </summary>
    public class GetReferencedAttributes : CommonMacroBase
    {
        #region Constructors

        public GetReferencedAttributes()
            : base("PB_GetReferencedAttributes", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                // Subquery A collects every PBAttribute under the root hierarchy id '/' whose
                // PB_VariableScope value lowercases to 'global'. Rows that match take A.Value as
                // Description; the rest keep their stored Description. Only PBAttribute and
                // PBParameter item types are returned, ordered by VeItemType_Id.
                var query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, 
	                                CASE WHEN A.Value IS NULL THEN VeItem.Description ELSE A.Value END As Description, 	
	                                VeItem.SourceCodeExtracted_Id, 
                                    VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                LEFT OUTER JOIN (SELECT distinct(ve2.Id), va.Value
			                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
				                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)
					                                ON ve2.VeItemType_Id = #VEItemType.PBAttribute AND ve2.Id.IsDescendantOf(ve1.Id) = 1
				                                INNER JOIN [dbo].[VeAttribute_{0}] as va WITH (NOLOCK)
					                                ON ve2.Id = va.VeItem_Id AND va.VeAttributType = #VEAttributeType.PB_VariableScope and lower(va.Value) = 'global'
			                                WHERE ve1.Id = '/') as A
			                                 ON A.Id = VeItem.Id
                                WHERE VELinks.Source_Id = @HierarchyId
                                AND VeItem.VeItemType_Id IN (#VEItemType.PBAttribute, #VEItemType.PBParameter)
                                ORDER BY VeItemType_Id";
                query = string.Format(query, AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);
                // The hierarchy id is bound as a string parameter, and this overload is called
                // without any attribute types.
                result = this.ExecuteQuery(connection, query, false,
                                           new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));
                foreach (var veItemUI in result)
                {
                    // Icons not listed in the switch keep whatever Description the query gave
                    // them.
                    switch (veItemUI.DisplayIcon)
                    {
                        case VEDisplayIconType.PBParameter:
                            veItemUI.Description = "Parameter";
                            break;
                        case VEDisplayIconType.PBLocalVar:
                            veItemUI.Description = "Local Variable";
                            break;
                        case VEDisplayIconType.PBInstance:
                            // For example, an instance variable with scope value 'GLOBAL' gets
                            // 'GLOBAL' from the SQL, which matches 'global' ignoring case and
                            // becomes 'Global Variable'. One with no match in A keeps its stored
                            // Description and becomes 'Instance', unless that text is itself
                            // 'global'.
                            if (!string.Equals(veItemUI.Description, "global", StringComparison.InvariantCultureIgnoreCase))
                                veItemUI.Description = "Instance";
                            else
                                veItemUI.Description = "Global Variable";
                            break;
                        case VEDisplayIconType.PBAttribute:
                            veItemUI.Description = "Attribute";
                            break;
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
