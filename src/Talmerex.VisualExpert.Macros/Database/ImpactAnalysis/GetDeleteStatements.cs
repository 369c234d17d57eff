/*
 * Lists the delete statements that can affect a database item, for the impact-analysis view.
 * GetResultCore picks one of two private methods by item type; the two follow the same steps and
 * differ only in the icons, link types and attributes they match. Each method opens one connection
 * and first collects delete statements linked to the item. It then adds items whose single
 * referencing links are named "deleterow", and rebuilds the flat list into a tree rooted at the
 * item. Last, it appends foreign keys whose deletion rule contains "cascade", with the delete
 * statements on the referenced column nested under them. Progress is raised and cancellation is
 * checked between these phases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ActiproSoftware.Windows.Extensions;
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
    /// This class defines the GetDeleteStatements
    /// </summary>
    public class GetDeleteStatements : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro under the id DB_GetDeleteStatements as an impact-analysis macro,
        /// with an empty supported-type array and no parameters.
        /// </summary>
        public GetDeleteStatements()
            : base("DB_GetDeleteStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Determines whether this macro can be called over a given VEItem
        /// </summary>
        /// <param name="veItem">The VEItem to consider</param>
        /// <returns>True when the macro can be called over the given VEItem, False otherwise</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts any item the base check accepts, except NumberRefVEItemType instances.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        #region Methods

        /// <summary>
        /// Init the Bitmap of the current macro
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Delete;
        }
        #endregion

        #region Results

        /// <summary>
        /// Run the macro
        /// </summary>
        /// <param name="veitem">Item to consider</param>
        /// <returns>List of VEItemUI</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Transact-SQL tables, triggers and stored procedures are matched on their own delete
            // icons and foreign key link types; every other item goes through the PowerBuilder and
            // PL/SQL path.
            if (veitem.Type == VEItemType.TS_Table || veitem.Type == VEItemType.TS_Trigger || veitem.Type == VEItemType.TS_Procedure)
            {
                return GetTransactSQLDeleteStatements(veitem);
            }
            else
            {
                return GetPBAndPLSQLDeleteStatements(veitem);
            }
        }

        /// <summary>
        /// Get PB major and Pl/SQL plus triggers delete statement linked to the selected veitem
        /// </summary>
        /// <param name="veitem">selected veitem</param>
        /// <returns>the list of delete statement</returns>
        private List<VEItemUI> GetPBAndPLSQLDeleteStatements(VEItemUI veitem)
        {
            List<VEItemUI> deletes = new List<VEItemUI>();
            // The same connection serves every lookup below and is disposed when the block ends,
            // including when a cancellation exception leaves it early.
            using (SqlConnection connection = GetNewConnection())
            {
                //DataItemSource to DataItemTarget
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Checking before the first query lets a cancelled run stop before any database
                // work is done.
                CancelToken.ThrowIfCancellationRequested();

                // Keeps only items that have veitem as link destination and carry one of the three
                // delete icons; all other linked items are dropped.
                deletes = this.GetVEItemsByDestination(connection, veitem).FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete || X.DisplayIcon == VEDisplayIconType.PowerBuilder5000_Delete);
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Marks each statement as Referenced and sets veitem's HierarchyId as its origin,
                // so the hierarchy built later hangs it under the selected item.
                deletes.ForEach(X => X.LinkType = LinkInfo.Referenced);
                deletes.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                // A second source of results: an item from this lookup is kept only if it has at
                // least one single referencing link whose name is "deleterow".
                List<VEItemUI> ejbs = this.GetVEItemsByDestinationForPBDBFunctions(connection, veitem);

                foreach (var item in ejbs)
                {
                    // Only the two single-link referencing types are considered; any other
                    // referencing item is ignored.
                    var childs = this.GetAllVEItemsReferencingIn(connection, item).FindAll(x => x.Type == VEItemType.ReferencingbyinSingleLink || x.Type == VEItemType.ReferencingbyinSingleSourceLink);
                    if (childs != null)
                    {

                        List<string> validOperation = new List<string> { "deleterow" };
                        // List<string>.Contains compares ordinally and with case, so only the
                        // exact name "deleterow" matches; "DeleteRow" does not.
                        var ejb_referencing_links = childs.FindAll(x => validOperation.Contains(x.Name));
                        if (ejb_referencing_links.Count > 0)
                        {
                            // Each matching link records its own HierarchyId as origin and points
                            // its source-code view at the item that owns it.
                            ejb_referencing_links.ForEach(x =>
                            {
                                x.LinkType = LinkInfo.Referenced;
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.DisplaySourceCodeView = item.HierarchyId;
                            });
                            item.Children.AddRange(ejb_referencing_links);
                            // An item whose HierarchyId is already in deletes is not added a
                            // second time, for example when the first query already returned it.
                            if (deletes.Any(x => x.HierarchyId == item.HierarchyId) == false)
                            {
                                deletes.Add(item);
                            }
                        }
                    }
                }

                //DataItem

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                // Rebuilds the flat list into a tree under veitem's HierarchyId and replaces
                // deletes with it, so the foreign keys added below sit beside that tree's
                // top-level entries.
                deletes = this.TransformListToHierarchy(connection, deletes, veitem.HierarchyId, null);
                //ForeignKeys

                var foreignKeys = this.GetChildren(connection, veitem, VEItemType.ReferentialLink, new VEAttributeType[] { VEAttributeType.EJB_ForeignKey_Deletion_Rule }, VEItemOrderByStrategy.ByName).FindAll(X => X.DisplayIcon == VEDisplayIconType.ReferentialLink);

                foreach (var foreignKey in foreignKeys)
                {
                    var deletionRule = foreignKey.GetAttribute(VEAttributeType.EJB_ForeignKey_Deletion_Rule);
                    // A key with a null or empty deletion rule is skipped.
                    if (!string.IsNullOrEmpty(deletionRule))
                    {
                        // The match is a case-insensitive substring test, so a rule such as "ON
                        // DELETE CASCADE" or "Cascade" qualifies and any rule without that word is
                        // skipped.
                        if (deletionRule.IndexOf("cascade", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            // Follows the key to its first create-table item, then to that item's
                            // first generic-column item, then to that column's first parent.
                            var sqlTo = this.GetVEItemsBySource(connection, foreignKey, VELinkType.ReferentialLinktoSQLCreateTable).FirstOrDefault();
                            var fk =
                                this.GetVEItemsBySource(connection, sqlTo, VEItemOrderByStrategy.VEIconType)
                                    .Find(X => X.DisplayIcon == VEDisplayIconType.GenericColumn);
                            var fatherColumn = this.GetFirstParent(connection, fk);
                            // The key's display name gets ": " plus the parent's full name, for
                            // example FK_Order becoming "FK_Order: dbo.Customer.Id"; this happens
                            // before it is known whether any delete was found.
                            foreignKey.Name += ": " + fatherColumn.FullName;
                            foreignKey.AddRefHimSelf = true;
                            // Only the plain SQL_Delete icon is matched here, unlike the three
                            // icons used for veitem itself.
                            var childs = this.GetVEItemsByDestination(connection, fk).FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Delete);
                            if (childs.Count > 0)
                            {
                                childs.ForEach(X =>
                                {
                                    X.LinkType = LinkInfo.Referenced;
                                    X.VeItemMacroOrigin = fatherColumn.HierarchyId;
                                });
                                // The deletes are built into a tree rooted at the parent column
                                // and attached under the key, and the key is returned only when at
                                // least one delete was found.
                                var child = this.TransformListToHierarchy(connection, childs, fatherColumn.HierarchyId, null);

                                child.ForEach(X => foreignKey.Children.Add(X));
                                deletes.Add(foreignKey);
                            }
                        }
                    }
                }
            }

            // Holds the tree built under veitem followed by any cascading keys; an empty list when
            // nothing matched.
            return deletes;
        }

        /// <summary>
        /// Get Transact SQL delete statements linked to the selected veitem
        /// </summary>
        /// <param name="veitem">selected veitem</param>
        /// <returns>the list of delete statement</returns>
        private List<VEItemUI> GetTransactSQLDeleteStatements(VEItemUI veitem)
        {
            // Same steps as GetPBAndPLSQLDeleteStatements, using the Transact-SQL delete icon,
            // foreign-key link type and deletion-rule attribute.
            List<VEItemUI> deletes = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                //DataItemSource to DataItemTarget
                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();

                // Only items with the Transact-SQL delete icon are kept.
                deletes = this.GetVEItemsByDestination(connection, veitem).FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                IVEProgressReporterHelper.SetIncrease(Progress);
                deletes.ForEach(X => X.LinkType = LinkInfo.Referenced);
                deletes.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                // The "deleterow" pass runs exactly as in the other method, with the same
                // duplicate check by HierarchyId.
                List<VEItemUI> ejbs = this.GetVEItemsByDestinationForPBDBFunctions(connection, veitem);

                foreach (var item in ejbs)
                {
                    var childs = this.GetAllVEItemsReferencingIn(connection, item).FindAll(x => x.Type == VEItemType.ReferencingbyinSingleLink || x.Type == VEItemType.ReferencingbyinSingleSourceLink);
                    if (childs != null)
                    {
                        List<string> validOperation = new List<string> { "deleterow" };
                        var ejb_referencing_links = childs.FindAll(x => validOperation.Contains(x.Name));
                        if (ejb_referencing_links.Count > 0)
                        {
                            ejb_referencing_links.ForEach(x =>
                            {
                                x.LinkType = LinkInfo.Referenced;
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.DisplaySourceCodeView = item.HierarchyId;
                            });
                            item.Children.AddRange(ejb_referencing_links);
                            if (deletes.Any(x => x.HierarchyId == item.HierarchyId) == false)
                            {
                                deletes.Add(item);
                            }
                        }
                    }
                }

                //DataItem

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                // After this rebuild, deletes holds the tree under veitem, and cascading keys are
                // appended beside its top-level entries.
                deletes = this.TransformListToHierarchy(connection, deletes, veitem.HierarchyId, null);
                //ForeignKeys

                var foreignKeys = this.GetChildren(connection, veitem, VEItemType.TransactSQLForeignKeyReferencesLink, new VEAttributeType[] { VEAttributeType.DataBase_ForeignKey_Deletion_Rule }, VEItemOrderByStrategy.ByName).FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_Foreign_Key);

                foreach (var foreignKey in foreignKeys)
                {
                    var deletionRule = foreignKey.GetAttribute(VEAttributeType.DataBase_ForeignKey_Deletion_Rule);
                    if (!string.IsNullOrEmpty(deletionRule))
                    {
                        // Matches the same case-insensitive "cascade" substring as in the other
                        // method.
                        if (deletionRule.IndexOf("cascade", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            // Follows the column-to-column link to the first target, then to its
                            // first TS_Column item, whose parent names the key and roots the
                            // nested deletes.
                            var sqlTo = this.GetVEItemsBySource(connection, foreignKey, VELinkType.TransactSQLForeignKeyColumnToColumn).FirstOrDefault();
                            var fk = this.GetVEItemsBySource(connection, sqlTo, VEItemOrderByStrategy.VEIconType).Find(X => X.DisplayIcon == VEDisplayIconType.TS_Column);
                            var fatherColumn = this.GetFirstParent(connection, fk);
                            foreignKey.Name += ": " + fatherColumn.FullName;
                            foreignKey.AddRefHimSelf = true;
                            // Only TS_SQL_Delete statements on that column are attached, and the
                            // key is added only if there is at least one.
                            var childs = this.GetVEItemsByDestination(connection, fk).FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                            if (childs.Count > 0)
                            {
                                childs.ForEach(X =>
                                {
                                    X.LinkType = LinkInfo.Referenced;
                                    X.VeItemMacroOrigin = fatherColumn.HierarchyId;
                                });
                                var child = this.TransformListToHierarchy(connection, childs, fatherColumn.HierarchyId, null);

                                child.ForEach(X => foreignKey.Children.Add(X));
                                deletes.Add(foreignKey);
                            }
                        }
                    }
                }
            }

            return deletes;
        }
        #endregion
    }
}
