/*
 * Lists the attributes of a PowerBuilder DataWindow that carry dynamic-property links, each with
 * the items those links reach as its children. GetResultCore runs one SQL query for attributes two
 * hierarchy levels below the DataWindow that are the source of a PBDWDynamicProperty link. It then
 * asks GetVEItemsBySource for each attribute's linked items and keeps only attributes that have at
 * least one. Kept attributes go through TransformListToHierarchy together with the starting
 * DataWindow and are sorted by type and name. One connection, opened for the call, serves every
 * query, and progress and cancellation are checked before the query, once per attribute and before
 * the final transform.
 */
using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDWAttributesWithExpression : Talmerex.VisualExpert.Macros.CommonMacroBase
    {
        /// <summary>
        /// Registers the macro as a description macro for DataWindow items; TotalStepDefault of 2
        /// matches the two fixed progress increments in GetResultCore.
        /// </summary>
        public GetDWAttributesWithExpression()
           : base("PB_GetDWAttributesWithExpression", VEMacroType.Description, new[] { VEItemType.PBDataWindow }, null)
        {
            Priority = 140;
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_property;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Base acceptance is required, and NumberRefVEItemType instances are refused even when
            // the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }



        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veitems_result = new List<VEItemUI>();

            // {0} becomes the analysis id so the query reads that analysis's own VeItem and VeLink
            // tables; GetAncestor(2) keeps rows whose hierarchyid grandparent is the DataWindow,
            // and DISTINCT collapses the repeated rows an attribute yields when it is the source
            // of several such links.
            var selectColumnDWAttribute = "SELECT DISTINCT(VI1.Id), VI1.*\r\n" +
                                                "                                  FROM [dbo].[VeItem_{0}] as VI1\t                              \r\n" +
                                                "\t                                  INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI1.Id = VL1.Source_Id \r\n" +
                                                "                                            AND VL1.VeLinkType_Id = #VELinkType.PBDWDynamicProperty\r\n" +
                                                "                                  WHERE VI1.VeItemType_Id = #VEItemType.PBDWAttribute\r\n" +
                                                "                                        AND VI1.Id.GetAncestor(2) = @HierarchyId";

            using (var connection = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                var listSelectColumnDWAttribute = new List<VEItemUI>();
                // The table suffix is filled in before PrepareSQLQuery runs on the text, while the
                // hierarchy id is passed as a SQL parameter rather than formatted in.
                selectColumnDWAttribute = string.Format(selectColumnDWAttribute, AnalyseId);

                selectColumnDWAttribute = VEMacroBase.PrepareSQLQuery(selectColumnDWAttribute);

                CancelToken.ThrowIfCancellationRequested();

                listSelectColumnDWAttribute = this.ExecuteQuery(connection, selectColumnDWAttribute, false,
                    new SqlParameter("@HierarchyId", veitem.HierarchyId.ToString()));

                // Adds one step per returned attribute, e.g. 3 attributes give 1 + 3 + 1 = 5
                // increments with the calls before the query and before the transform.
                Progress.TotalStep += listSelectColumnDWAttribute.Count;

                foreach (var attribute in listSelectColumnDWAttribute)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    CancelToken.ThrowIfCancellationRequested();

                    var veitemsbysource = this.GetVEItemsBySource(connection, attribute, VELinkType.PBDWDynamicProperty);

                    // Attributes with no linked items are dropped from the result entirely.
                    if (veitemsbysource.Count > 0)
                    {
                        veitemsbysource.ForEach(X => X.LinkType = LinkInfo.Unknown);
                        veitemsbysource.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                        veitemsbysource.ForEach(X => attribute.Children.Add(X));

                        attribute.LinkType = LinkInfo.Target;

                        veitems_result.Add(attribute);
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                veitems_result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                veitems_result = this.TransformListToHierarchy(connection, veitems_result, veitem);
            }

            veitems_result.SortByTypeAndName();
            return veitems_result;
        }
    }
}
