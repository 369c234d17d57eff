/*
 * Collects the items that GetVEItemsByDestination returns for the selected item, to build an
 * impact view. A PL/SQL body or interface also pulls in the items returned for its counterpart,
 * tagged with that counterpart's HierarchyId as origin. For SQL Server trigger files and table
 * data areas, it reads the trigger statement text and looks for insert, update and delete. For
 * each word found, it adds linked statements whose display icon is mapped to that word. All
 * lookups share one connection, and the selected item is removed before the list is sorted by icon
 * and name.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetDBImpactAnalysis : VEPLSQLMacroBase
    {
        public GetDBImpactAnalysis()
            : base("DB_Doc_GetImpactAnalysis", VEMacroType.Documentation, new VEItemType[0], null)
        {
            this.IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Support needs both the base class check and the debug flag, so with debugging off no
            // item is reported as supported.
            return base.CanSupportedVeItem(veItem) && base.IsDebugActivited;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> returned = new List<VEItemUI>();
            using (SqlConnection c = this.GetNewConnection())
            {
                //PL/SQL
                if (this.IsBody(veitem))
                {
                    VEItemUI interfaceTmp = this.GetInterface(c, veitem);
                    if (interfaceTmp != null)
                    {
                        List<VEItemUI> tmp = IVEMacroBaseExt.GetVEItemsByDestination(this, c, interfaceTmp);
                        // VeItemMacroOrigin records that these items were found through the
                        // interface, not through the selected body.
                        tmp.ForEach(X => X.VeItemMacroOrigin = interfaceTmp.HierarchyId);
                        returned.AddRange(tmp);
                    }
                }

                if (this.IsInterface(veitem))
                {
                    VEItemUI bodyTmp = this.GetBody(c, veitem);
                    if (bodyTmp != null)
                    {
                        List<VEItemUI> tmp = IVEMacroBaseExt.GetVEItemsByDestination(this, c, bodyTmp);
                        tmp.ForEach(X => X.VeItemMacroOrigin = bodyTmp.HierarchyId);
                        returned.AddRange(tmp);
                    }
                }

                // Items returned for the selected item itself are added last and keep their origin
                // unchanged.
                returned.AddRange(IVEMacroBaseExt.GetVEItemsByDestination(this, c, veitem));

                //SQL Server
                if (veitem.Type == VEItemType.FileTriggers)
                {
                    // A missing attribute becomes an empty string, so the IndexOf calls below run
                    // on text, find no keyword and add nothing.
                    var attrVal = this.GetAttributValue(c, veitem, VEAttributeType.SqlStatement) ?? string.Empty;
                    if (!string.IsNullOrEmpty(attrVal))
                    {
                        // When a newline sits past position 0, only the first line is kept after
                        // trimming and lowercasing. Otherwise the text is cut before " on", so
                        // "FOR INSERT ON T" becomes "for insert". The newline test runs on the
                        // untrimmed text, so a newline at position 0 takes the else branch.
                        if (attrVal.IndexOf("\n") > 0)
                        {
                            attrVal = attrVal.Trim().ToLower();
                            attrVal = attrVal.Substring(0, attrVal.IndexOf("\n"));
                        }
                        else
                        {
                            attrVal = attrVal.Trim().ToLower();
                            if (attrVal.IndexOf(" on") > -1)
                                attrVal = attrVal.Substring(0, attrVal.IndexOf(" on"));
                        }
                    }

                    // For each statement this trigger is triggered by, the SQL_STATEMENT items
                    // returned for that statement are filtered by display icon.
                    var datas = this.GetVEItemsBySource(c, veitem, VELinkType.TriggeredByStatement);
                    foreach (var data in datas)
                    {
                        var table = IVEMacroBaseExt.GetVEItemsByDestination(this, c, data).FindAll(X => X.Type == VEItemType.SQL_STATEMENT);
                        // The words are tested independently, so text containing several of them
                        // adds several icon groups, and repeated items are not merged.
                        if (attrVal.IndexOf("insert", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            returned.AddRange(table.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLDeclareTable));
                        }

                        if (attrVal.IndexOf("update", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            returned.AddRange(table.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLFETCHFROM));
                        }

                        if (attrVal.IndexOf("delete", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            returned.AddRange(table.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLInsertINTO));
                        }
                    }
                }

                // Table data areas read TriggerSqlStatement instead, and in this branch the text
                // is trimmed and lowercased before the newline test.
                if (veitem.Type == VEItemType.PhysicalDataAreaEXDSQLServer)
                {
                    // bug is set when single-line text contains "database" or "server" past
                    // position 0. The whole keyword search is then skipped, and this branch adds
                    // nothing.
                    bool bug = false;
                    var attrVal = this.GetAttributValue(c, veitem, VEAttributeType.TriggerSqlStatement) ?? string.Empty;
                    if (!string.IsNullOrEmpty(attrVal))
                    {
                        attrVal = attrVal.Trim().ToLower();
                        if (attrVal.IndexOf("\n") > 0)
                        {
                            attrVal = attrVal.Substring(0, attrVal.IndexOf("\n"));
                        }
                        else
                        {
                            if (attrVal.IndexOf("database") > 0 || attrVal.IndexOf("server") > 0)
                            {
                                bug = true;
                            }
                            else if (attrVal.IndexOf(" on") > -1)
                            {
                                attrVal = attrVal.Substring(0, attrVal.IndexOf(" on"));
                            }
                        }
                    }

                    if (!bug)
                    {
                        // TableDefinition links lead from the data area to its targets. Items
                        // returned for each target are kept only if their type is
                        // CSharpImportData, SQL_STATEMENT, PL_RecordType or
                        // DatabaseTableSQLStatement.
                        List<VEItemUI> vEItemsBySource = IVEMacroBaseExt.GetVEItemsBySource(this, c, veitem, VELinkType.TableDefinition);
                        foreach (VEItemUI targetUI in vEItemsBySource)
                        {
                            List<VEItemUI> receivedData = IVEMacroBaseExt.GetVEItemsByDestination(this, c, targetUI).FindAll(X => (X.Type == VEItemType.CSharpImportData) || (X.Type == VEItemType.SQL_STATEMENT) || (X.Type == VEItemType.PL_RecordType) || (X.Type == VEItemType.DatabaseTableSQLStatement));

                            // Each word found adds four icon groups, and the final sort reorders
                            // these appended groups.
                            if (attrVal.IndexOf("insert", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpExportData));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLDeclareTable));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpDataRow));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.PackageType));
                            }

                            if (attrVal.IndexOf("update", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpImportClasses));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLFETCHFROM));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpImportData));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.RecordTypeFile));
                            }

                            if (attrVal.IndexOf("delete", System.StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpDeletedData));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQLInsertINTO));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.CSharpIndatabase));
                                returned.AddRange(receivedData.FindAll(X => X.DisplayIcon == VEDisplayIconType.RecordTypeUsed));
                            }
                        }
                    }
                }

                // Removing by HierarchyId drops the selected item wherever it was added, including
                // when it came back from a counterpart or table lookup.
                returned.RemoveAll(X => X.HierarchyId == veitem.HierarchyId);
                // The final order comes from ByDisplayIconAndName rather than from the order of
                // the AddRange calls above.
                returned.Sort(VEItemSorters.ByDisplayIconAndName);
                // Returning inside the using block disposes the connection once the list is built.
                return returned;
            }
        }
    }
}
