/*
 * Lists PowerBuilder windows, menus and user objects whose ancestor link (PBAncestor) points at an
 * item of type PBSystemType, so they inherit from a system type rather than from another
 * application object. One SQL query is built from a template plus a criteria fragment chosen by
 * the selected item's type. It is run with the selected item's hierarchy id as a parameter, and
 * each result is given its comment as display text. The results are then arranged as a tree, or
 * sorted flat when the selection is a PBPbl.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using Microsoft.Data.SqlClient;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using System.Collections.Generic;
    using System.Drawing;
    
    /// <summary>
    /// Macro which finds non-inherited Powerbuilder objects.
    /// </summary>
    public class GetNonInheritedObjects : CommonMacroBase
    {
        public GetNonInheritedObjects()
            : base("PB_GetNonInheritedObjects", VEMacroType.CodeReview, new VEItemType[] { VEItemType.Application, VEItemType.PBPbl }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Same rule as the other code-review macros here: the base must accept the item, and a
            // NumberRefVEItemType of type PBPbl is refused.
            return (base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType) || (veItem.Type != VEItemType.PBPbl)));
        }

        protected  override Bitmap InitImg()
        {
            return Macros.Images.Img.ve_ancestor;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veitems = new List<VEItemUI>();

            string criteria = string.Empty;

            string sqlcommand;

            //Load results
            using (SqlConnection connection = GetNewConnection())
            {
                // {0} is the analysis id that picks the per-analysis tables and {1} takes the
                // criteria fragment. The WHERE conditions on VELinks and VERootTypes discard the
                // rows where those outer joins found no match. The Comment attribute join stays
                // optional, so an item without a comment still appears, with a null Comment_Value.
                sqlcommand = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                                VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VEAttributes.Value AS Comment_Value   
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)	
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VERootTypes WITH (NOLOCK) on VELinks.Destination_Id = VERootTypes.Id 
                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VEAttributes WITH (NOLOCK) on VeItem.Id = VEAttributes.VeItem_Id 
		                                    AND VEAttributes.VeAttributType = #VEAttributeType.Comment
                                WHERE VELinks.VeLinkType_Id = #VELinkType.PBAncestor 
	                                {1}
	                                AND VERootTypes.VeItemType_Id = #VEItemType.PBSystemType
                                ORDER BY Name";

                // Application scope searches the whole analysis, limited to window, user-object
                // and menu icons.
                if (veitem.Type == VEItemType.Application)
                {
                    criteria = @"AND VeItem.DisplayIcon IN (#VEDisplayIconType.PBWindow, #VEDisplayIconType.UserObject, #VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBMenu) ";
                }
                else if (veitem.Type == VEItemType.PBPbl || veitem.Type == VEItemType.DataServicesFolder)
                {
                    // PBPbl and DataServicesFolder add a subtree limit: only items under the
                    // selected node's hierarchy id are kept.
                    criteria = @"AND VeItem.DisplayIcon IN (#VEDisplayIconType.PBWindow, #VEDisplayIconType.UserObject, #VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBMenu)
                                AND VeItem.Id.IsDescendantOf(CAST(@HierarchyId AS hierarchyid)) = 1";
                }
                else
                {
                    if (veitem.Type == VEItemType.PBWindow)
                    {
                        // For PBWindow, PBMenu and PBUserObject selections, only the icon is
                        // narrowed and no subtree limit is added. Any other type leaves criteria
                        // empty, so no icon filter applies.
                        criteria = @"AND VeItem.DisplayIcon = #VEDisplayIconType.PBWindow";
                    }
                    else if (veitem.Type == VEItemType.PBMenu)
                    {
                        criteria = @"AND VeItem.DisplayIcon = #VEDisplayIconType.PBMenu";
                    }
                    else if (veitem.Type == VEItemType.PBUserObject)
                    {
                        criteria = @"AND VeItem.DisplayIcon IN (#VEDisplayIconType.UserObject, #VEDisplayIconType.PBUserObject) ";
                    }
                }

                // The # tokens survive string.Format because they contain no braces.
                // PrepareSQLQuery is applied to the formatted text that still holds them.
                sqlcommand = string.Format(sqlcommand, AnalyseId, criteria);

                sqlcommand = VEMacroBase.PrepareSQLQuery(sqlcommand);

                // @HierarchyId is always sent, even when the chosen criteria does not reference
                // it. The Comment attribute is requested so the next step can read it.
                veitems = this.ExecuteQuery(connection, sqlcommand, false, new[] { VEAttributeType.Comment }, new SqlParameter("@HierarchyId", System.Convert.ToString(veitem.HierarchyId)));

                // Shows each item's comment, flattened to one line, in place of its description.
                veitems.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.Comment));

                // Only PBPbl results stay flat and sorted by icon and name. DataServicesFolder and
                // every other type are rebuilt into a hierarchy.
                if (veitem.Type != VEItemType.PBPbl)
                    veitems = this.TransformListToHierarchy(connection, veitems);
                else
                    veitems.SortByDisplayIconAndName();
            }

            return veitems;
        }
    }
}
