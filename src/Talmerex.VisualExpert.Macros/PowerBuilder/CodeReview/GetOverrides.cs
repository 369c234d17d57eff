/*
 * Finds PowerBuilder events and functions that take part in an override relationship with the
 * selected node. A row qualifies if the method lies under the node and carries a PBOverridenMethod
 * attribute, or if that attribute's value points to a location under the node. Rows are read one
 * at a time with cancellation checks and marked as overridden by a descendant or as overriding an
 * ancestor. Each row gets a matching description, and the list is returned as a tree. A subclass
 * reuses the query for root items under a different macro id and a different support check.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using Common;
    using Microsoft.Data.SqlClient;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    /// <summary>
    /// Macro which find object overriden.
    /// It find all instances which overrides this item + the overriden instance
    /// </summary>
    public class GetOverrides : VEPBMacroBase
    {
        public GetOverrides()
            : this("PB_GetOverrides", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected GetOverrides(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
            // Priority, step count and the limited flag are set in the protected constructor, so
            // the root-items subclass inherits them too.
            Priority = 560;
            TotalStepDefault = 4;

            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Collection and Synchronization icons are accepted even when the base check fails. A
            // NumberRefVEItemType is refused in every case.
            return ((veItem.DisplayIcon == VEDisplayIconType.Collection || veItem.DisplayIcon == VEDisplayIconType.Synchronization || base.CanSupportedVeItem(veItem)) && !(veItem is NumberRefVEItemType));
        }

        protected  override Bitmap InitImg()
        {
            return Macros.Images.Img.ve_ancestor;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection Connection = GetNewConnection())
            {
                // Advances progress by one step before the query runs.
                this.Progress.SetIncrease();

                var veitems = new List<VEItemUI>();

                //Find overriden objects in one query
                string sqlcommand = @"SELECT DISTINCT(VeItem.Id), VeItem.Id.ToString(), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, 
	                                VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, 
	                                VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, 
	                                CAST(CASE WHEN VADescendantOverriden.VeAttributType IS NULL THEN 0 ELSE 1 END AS bit) AS DescendantOverriden
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA1 WITH (NOLOCK) ON VA1.VeItem_Id = VeItem.Id 
		                                AND VA1.VeItem_Id.IsDescendantOf(CAST(@HierarchyId AS hierarchyid)) = 1 AND VA1.VeAttributType = #VEAttributeType.PBOverridenMethod 
	                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA2 WITH (NOLOCK) ON VA2.VeItem_Id = VeItem.Id
		                                AND CAST(VA2.Value as hierarchyid).IsDescendantOf(CAST(@HierarchyId AS hierarchyid)) = 1 AND VA2.VeAttributType = #VEAttributeType.PBOverridenMethod
	                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VADescendantOverriden WITH (NOLOCK) ON VADescendantOverriden.VeItem_Id = VeItem.Id
		                                AND VADescendantOverriden.VeAttributType = #VEAttributeType.PBDescendantOverriden
                                WHERE VeItem.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)
	                                AND (VA1.VeAttributType IS NOT NULL OR VA2.VeAttributType IS NOT NULL)";

                sqlcommand = string.Format(sqlcommand, AnalyseId);

                sqlcommand = VEMacroBase.PrepareSQLQuery(sqlcommand);

                using (SqlCommand command = new SqlCommand(sqlcommand, Connection))
                {
                    // The hierarchy id is sent as its string form and cast back to hierarchyid
                    // inside SQL.
                    command.Parameters.AddWithValue("@HierarchyId", System.Convert.ToString(veitem.HierarchyId));

                    // Execution happens inside a scope built from CancelToken and the command, and
                    // the token is checked again after the reader opens and before each row.
                    using (MacroCancel.New(CancelToken, command))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();

                            if (reader.HasRows)
                            {
                                // Column names are lower-cased once and shared through the
                                // context, so Transform can map each row by name.
                                var names = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                var context = new VEMacroContext { ResultColumns = names };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    VEItemUI item = this.Transform(reader, context, false);

                                    item.IsOverridden = System.Convert.ToBoolean(reader["DescendantOverriden"]);
                                    // The flags are opposites, so every row is either overridden
                                    // (bit 1) or overriding (bit 0), never both.
                                    item.IsOverriding = !item.IsOverridden;

                                    veitems.Add(item);
                                }
                            }
                        }
                    }
                }

                foreach(var item in veitems)
                {
                    if (item.IsOverridden)
                    {
                        // The prefix shown depends on the flag. Both branches set TemplateOption
                        // to None.
                        item.DescriptionDisplay = $"Overriden by a descendant script - {item.Description}";
                        item.TemplateOption = VEItemTemplateOptions.None;
                    }
                    else
                    {
                        item.DescriptionDisplay = $"Overrides an ancestor script - {item.Description}";
                        item.TemplateOption = VEItemTemplateOptions.None;
                    }
                }

                var clone = veitem.ResetClone();

                // The flat list is regrouped into a tree using the same open connection.
                veitems = this.TransformListToHierarchy(Connection, veitems);

                return veitems;
            }
        }
    }

    /// <summary>
    /// Macro which find object overriden, at the root items level.
    /// It find all instances which overrides this item + the overriden instance
    /// </summary>
    public class GetOverridesAtRootItems : GetOverrides
    {
        /// <summary>
        /// Same query and settings as GetOverrides under its own macro id.
        /// </summary>
        public GetOverridesAtRootItems()
            : base("PB_GetOverridesAtRootItems", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Uses CanSupportedVeItemBase rather than GetOverrides' check, so the Collection and
            // Synchronization exceptions and the NumberRefVEItemType refusal there are not
            // applied.
            return base.CanSupportedVeItemBase(veItem);
        }
    }
}
