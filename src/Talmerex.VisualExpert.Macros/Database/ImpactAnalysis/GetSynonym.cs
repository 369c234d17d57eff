/*
 * Finds the tables or views behind a synonym-style item for impact analysis. It takes items linked
 * to the given item by destination, keeps TableOrView and DBTableOrView types, and marks each with
 * its own HierarchyId as origin. When the item is a DB_Synonym, it also follows each PartOfPath
 * child and adds that child's table or view destinations, marked with the child's HierarchyId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetSynonym : CommonMacroBase
    {
        public GetSynonym()
            : base("DB_GetSynonym", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.DB_Synonym }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are rejected even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_Synonym;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                result = this.GetVEItemsByDestination(conn, veitem);

                /// Resultat de l'outil
                result = result.FindAll(X => X.Type == VEItemType.TableOrView || X.Type == VEItemType.DBTableOrView);
                
                // Direct results name themselves as origin, unlike the path results below, which
                // name the path child they were reached through.
                result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

                if (veitem.Type == VEItemType.DB_Synonym)
                {
                    // No de-duplication happens, so a table reached both directly and through a
                    // path appears once per route.
                    List<VEItemUI> destination = this.GetChildrenByLinkType(conn, veitem, VELinkType.PartOfPath);
                    if (destination.Count > 0)
                    {
                        destination.ForEach(
                            x =>
                            {
                                List<VEItemUI> newResult = this.GetVEItemsByDestination(conn, x);
                                newResult.ForEach(X => X.VeItemMacroOrigin = x.HierarchyId);
                                List<VEItemUI> newListTableorView = newResult.FindAll(X => X.Type == VEItemType.TableOrView || X.Type == VEItemType.DBTableOrView);
                                if (newListTableorView.Count > 0)
                                {
                                    result.AddRange(newListTableorView);
                                }
                            });
                    }
                }
            }

            return result;
        }

    }
}
