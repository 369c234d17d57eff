/*
 * Lists the foreign keys tied to a table or a column. For a column, it gathers the items that
 * reach the column through either of two foreign-key link types and arranges them as a hierarchy.
 * For any other accepted item, it takes the item's foreign-key children, nests under each key the
 * items that key links to, and under each of those the nearest owning table or view. One
 * connection serves the whole run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    /// <summary>
    /// this class defines the GetForeignKeys
    /// </summary>
    public class GetForeignKeys : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro under the id DB_GetForeignKeys with an empty supported-type array
        /// and no parameters; acceptance is decided in CanSupportedVeItem.
        /// </summary>
        public GetForeignKeys()
            : base("DB_GetForeignKeys", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Determines whether this macro can be called over a given VEItem
        /// </summary>
        /// <param name="veItem">The VEItem to consider</param>
        /// <returns>True when the macro can be called over the given VEItem, False otherwise</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Table types are accepted without the base check. Any other item needs base
            // acceptance and a Transact-SQL or generic column icon, and NumberRefVEItemType
            // instances are refused in both cases.
            if (this.AllTableTypes().ToList().Contains(veItem.Type) && !(veItem is NumberRefVEItemType))
                return true;
            else
                return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType) && (veItem.DisplayIcon == VEDisplayIconType.TS_Column || veItem.DisplayIcon == VEDisplayIconType.GenericColumn);

        }
        #region Methods

        /// <summary>
        /// Init the Bitmap of the current macro
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Img.Foreign_Key;
        }
        #endregion

        #region Results

        /// <summary>
        /// Run the macro
        /// </summary>
        /// <param name="veitem">Element to consider</param>
        /// <returns>List of VEItemUI</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstReturn = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                // The branch is chosen by item type, although acceptance above also lets in items
                // that only carry a column icon.
                if (this.AllColumnTypes().ToList().Contains(veitem.Type))
                {
                    // Gathers items that have the column as link destination through either
                    // foreign-key link type.
                    lstReturn.AddRange(this.GetVEItemsByDestination(connection, veitem, new[] { VELinkType.ReferentialLinkFromSQLColumn, VELinkType.ColumnToSQLForeignKeyLink }));
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    // Uses the two-argument overload, so no root HierarchyId is passed, unlike the
                    // delete-statement macro.
                    lstReturn = this.TransformListToHierarchy(connection, lstReturn);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                }
                else
                {
                    VEItemType[] cols = this.AllColumnTypes().ToArray();
                    VEDisplayIconType[] types = new VEDisplayIconType[] { VEDisplayIconType.ReferentialLink, VEDisplayIconType.TS_Foreign_Key };

                    // Requests veitem's children with the column item types and the two
                    // foreign-key icons, sorted by name.
                    var childs = this.GetChildren(connection, veitem, cols, types, VEItemOrderByStrategy.ByName);
                    string description = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEDisplayIconType.TS_Foreign_Key);
                    // Every key, including ReferentialLink ones, is given the user-friendly
                    // TS_Foreign_Key name as its description.
                    childs.ForEach(X => X.DescriptionDisplay = description);
                    foreach (var foreign in childs)
                    {
                        var links = new VELinkType[] { VELinkType.ReferentialLinkFromSQLColumn, VELinkType.ColumnToSQLForeignKeyLink };
                        // Follows each key as link source along the same two link types and nests
                        // what it finds under that key.
                        var toAdd = this.GetVEItemsBySource(connection, foreign, links);
                        toAdd.ForEach(X => foreign.Children.Add(X));
                        var cols2 = new List<VEItemType>();
                        cols2.AddRange(this.AllTableTypes());
                        cols2.AddRange(this.AllViewTypes());
                        foreach (var forieng2 in toAdd)
                        {
                            // Looks for the nearest parent that is a table or view; when there is
                            // none, that linked item gets no table child.
                            var table = this.GetFirstParent(connection, forieng2, cols2.ToArray());
                            if (table != null)
                            {
                                table.LinkType = LinkInfo.RelationshipParent;
                                forieng2.Children.Add(table);
                            }
                        }
                    }
                    // Only the keys are added at the top level; their linked items and tables stay
                    // nested beneath them.
                    lstReturn.AddRange(childs);
                }
            }

            return lstReturn;
        }
        #endregion
    }
}
