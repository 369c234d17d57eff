/*
 * Finds DataWindow attributes that carry dynamic properties and shows each with the local dynamic
 * properties it declares. One SQL query over the analysis's item and link tables selects attribute
 * items two levels below a DataWindow that are the source of a PBDWDynamicProperty link. Then, for
 * each attribute, the DeclareLocalDynamicProperty targets are fetched and attached as children.
 * Attributes without such targets are dropped, and the rest are rebuilt into a hierarchy and
 * sorted by type and name.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetAllDWDynamicProperties : CommonMacroBase
    {
        public GetAllDWDynamicProperties() : base("PB_GetAllDWDynamicProperties",
            VEMacroType.Description,
            [VEItemType.PBDataWindow], null)
        {
            Priority = 260;
            TotalStepDefault = 3;
            IsLongMacroExecution = true;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_property;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var results = new List<VEItemUI>();
            using var cnx = GetNewConnection();

            Progress.SetIncrease();
            var listAttribute = new List<VEItemUI>();
            // GetAncestor(2) = VI1.Id keeps only grandchildren of a DataWindow item; {0} is the
            // analysis suffix in the table names.
            var sqlString = @"SELECT DISTINCT(VI2.Id).ToString() as strId, VI2.*
                              FROM [dbo].[VeItem_{0}] as VI1
	                              INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(2) = VI1.Id 
                                        AND VI2.VeItemType_Id = #VEItemType.PBDWAttribute
	                              INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI2.Id = VL1.Source_Id 
                                        AND VL1.VeLinkType_Id = #VELinkType.PBDWDynamicProperty
                              WHERE VI1.VeItemType_Id = #VEItemType.PBDataWindow";

            // Format runs on the raw text and fills {0} with AnalyseId; the # tokens are not
            // format placeholders and pass through unchanged to PrepareSQLQuery.
            sqlString = string.Format(sqlString, AnalyseId);
            sqlString = PrepareSQLQuery(sqlString);

            CancelToken.ThrowIfCancellationRequested();
            listAttribute = this.ExecuteQuery(cnx, sqlString, false, Array.Empty<SqlParameter>());
            // Adds one progress step per attribute, because the loop below increases once for
            // each.
            Progress.TotalStep += listAttribute.Count;

            foreach (var attribute in listAttribute)
            {
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();

                var listFolder = this.GetVEItemsBySource(cnx, attribute, VELinkType.DeclareLocalDynamicProperty);
                // Example: if the query returns 5 attributes and only 2 declare local dynamic
                // properties, results holds those 2, each with its targets as children.
                if (0 < listFolder.Count)
                {
                    // Targets are marked OUTSOURCE and the attribute SOURCE, recording which end
                    // of the link each item is.
                    listFolder.ForEach(X => X.LinkType = LinkInfo.OUTSOURCE);
                    listFolder.ForEach(X => attribute.Children.Add(X));
                    attribute.LinkType = LinkInfo.SOURCE;
                    results.Add(attribute);
                }
            }

            Progress.SetIncrease();
            // Only attributes kept by the loop reach TransformListToHierarchy; when none qualify,
            // an empty list is passed on.
            results = this.TransformListToHierarchy(cnx, results);
            results.SortByTypeAndName();

            return results;
        }
    }
}
