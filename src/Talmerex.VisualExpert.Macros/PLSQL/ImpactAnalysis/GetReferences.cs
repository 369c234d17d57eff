/*
 * Builds the impact-analysis list of items that reference a selected PL/SQL item. GetResultCore
 * reads the macro's configuration and opens one metadata connection, which it uses for every
 * lookup. It collects the referencing items and, for a SQL statement, adds the commands on its
 * tables whose verb matches the statement. It then removes duplicates and the selected item's own
 * subtree. Finally it filters the list by the configured table or category flags and stamps
 * display settings on each returned item.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    /// <summary>
    /// Impact-analysis macro that answers a references query for one selected item, registered
    /// under the key passed to the base constructor.
    /// </summary>
    public class GetReferences : VEPLSQLMacroBase, VEIReferencesExecution
    {
        /// <summary>
        /// Passes the macro key, the impact-analysis macro type, an empty item-type array and a
        /// null last argument to the base class.
        /// </summary>
        public GetReferences()
            : base("Plsql_GetReferences", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        #region IMacro Members
        // Stockage des paramètres de saisie de la macro
        public PLReferencesConfiguration _parameter;

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_referenced;
        }
        public override bool CanSupportedVeItem(Talmerex.VisualExpert.Engine.API.Common.VEItemUI veItem)
        {
            // Keeps whatever the base class accepts, except NumberRefVEItemType items, for which
            // this macro is never offered.
            return base.CanSupportedVeItem(veItem) && ((veItem is NumberRefVEItemType) == false);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (PLReferencesConfiguration)Parameters;
            // All metadata queries below share this one connection, which is disposed when the
            // method returns.
            using (SqlConnection sqlmeta = GetNewConnection())
            {
                // The root of the built-in PL/SQL objects, used later to tell system functions
                // from user functions by hierarchy position.
                VEItemUI sysObject = this.GetPLSQLSytemObjectRoot(sqlmeta);
                SqlHierarchyId sqlIdPlRoot = sysObject.GetSqlHierarchyId();
                List<VEItemUI> referencingItems = new List<VEItemUI>();
                List<VEItemUI> shownItems = new List<VEItemUI>();
                // Cancellation is checked between the expensive phases, so a cancel stops the
                // query without returning a partial list.
                CancelToken.ThrowIfCancellationRequested();
                // Starting set: every item that references the selected one, loaded with its
                // destination line-number attribute.
                referencingItems.AddRange(this.GetAllVEItemsReferencingIn(sqlmeta, veitem, new[] { VEAttributeType.SourceCodeDestLineNumber }));
                if (veitem.Type == VEItemType.SQL_STATEMENT)
                {
                    // For a SQL statement, the referencing tables are expanded to the commands
                    // that touch them. AllTableTypes is materialized once for each candidate item.
                    List<VEItemUI> plAssociated = referencingItems.FindAll(X => this.AllTableTypes().ToArray().Contains(X.Type));
                    foreach (VEItemUI VE in plAssociated)
                    {
                        // Only Command items linked to the table by a reference link are kept,
                        // with their source text loaded for the verb test below.
                        List<VEItemUI> veitemsCmd = this.GetVEItemsByDestination(sqlmeta, VE, VELinkType.ReferenceReferenceble, new[] { VEAttributeType.SourceCode }).FindAll(X => X.Type == VEItemType.Command);
                        foreach (VEItemUI ve in veitemsCmd)
                        {
                            string vaClean = ve.GetAttribute(VEAttributeType.SourceCode) ?? string.Empty;
                            if (vaClean != null && !string.IsNullOrEmpty(vaClean))
                            {
                                // Trimmed text cannot start with a newline, so a result above zero
                                // means multi-line source. Only its first line is kept, e.g.
                                // "INSERT INTO t\nVALUES (1)" becomes "insert into t".
                                if (vaClean.Trim().IndexOf("\n") > 0)
                                {
                                    vaClean = vaClean.Trim().ToLower();
                                    vaClean = vaClean.Substring(0, vaClean.IndexOf("\n"));
                                }
                                else
                                {
                                    // For single-line source the text is cut just before " on", so
                                    // only the part ahead of the target table is searched for the
                                    // verb. Text without " on" is searched whole.
                                    vaClean = vaClean.Trim().ToLower();
                                    int onIndex = vaClean.IndexOf(" on");
                                    if (onIndex > -1) vaClean = vaClean.Substring(0, onIndex);
                                }
                            }
                            // vaClean is empty here when the source-code attribute is missing,
                            // so the IndexOf calls below find nothing for it. A
                            // command is added only when its verb matches the icon of the selected
                            // statement, so an insert statement pulls in insert commands only.
                            if (veitem.DisplayIcon == VEDisplayIconType.TableInsert && vaClean.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                // A command can be added more than once, once for each table it
                                // shares with the statement; the grouping below collapses these.
                                referencingItems.Add(ve);
                            }
                            if (veitem.DisplayIcon == VEDisplayIconType.TableUpdate && vaClean.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                referencingItems.Add(ve);
                            }
                            if (veitem.DisplayIcon == VEDisplayIconType.TableDelete && vaClean.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                referencingItems.Add(ve);
                            }
                        }
                    }
                }
                // Keeps the first item for each HierarchyId, so the same node reached through
                // several paths appears once.
                referencingItems = referencingItems.GroupBy(X => X.HierarchyId).Select(Y => Y.FirstOrDefault()).ToList();
                SqlHierarchyId hid = veitem.GetSqlHierarchyId();
                // SqlHierarchyId.IsDescendantOf is true for the node itself as well, so this drops
                // the selected item together with everything beneath it.
                referencingItems.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(hid).Value == true);
                CancelToken.ThrowIfCancellationRequested();
                // Both values must be non-empty for table mode. In that mode the category flags
                // below are ignored and only the table and its columns are returned.
                if (!_parameter.TableId.IsNullOrEmpty() && !_parameter.Operation.IsNullOrEmpty())
                {
                    List<string> validIds = new List<string>();
                    validIds.Add(_parameter.TableId);
                    // If the id resolves to no item, validIds holds just the table id, so only a
                    // reference carrying that exact HierarchyId survives.
                    var table = this.GetVeItemById(sqlmeta, _parameter.TableId);
                    if (table != null)
                    {
                        var associated = this.GetChildrenByLinkType(sqlmeta, table, VELinkType.PLSqlTypeDeclarationColumn);
                        if (associated != null) associated.ForEach(x => validIds.Add(x.HierarchyId));
                    }

                    // Matching is by HierarchyId, so a column passes only when it is a declared
                    // column child of the configured table.
                    List<VEItemUI> veitemsret = referencingItems.FindAll(X => validIds.Contains(X.HierarchyId));
                    shownItems.AddRange(veitemsret);
                }
                else
                {
                    // Table-reference mode shows everything except rules, variables, parameters,
                    // untyped items and built-in types. The list is already unique from the
                    // grouping above, so no Distinct is needed here.
                    if (_parameter.ShowTableReferences)
                    {
                        referencingItems.RemoveAll(X => X.Type == VEItemType.CodeRule);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Parameter);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.None);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.TypeIndent);  // Built in type
                        shownItems.AddRange(referencingItems);

                    }
                    else
                    {
                        // Each flag adds its own category to the result. An item that matches two
                        // enabled categories, such as a function that is also an insert statement,
                        // is kept once, since the list is deduplicated after the categories are gathered.
                        if (_parameter.ShowCursors) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.Cursor)); }
                        if (_parameter.ShowPackages) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.Package || X.Type == VEItemType.RootPackage)); }
                        if (_parameter.ShowFunctions)
                        {
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.TemporaryFunction));
                            // Functions outside the system-object root count as user functions;
                            // the same test inverted below selects system functions.
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.Function && X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value == false));
                        }
                        if (_parameter.ShowParameters) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.ParaDeclaration)); }
                        if (_parameter.ShowBlocks) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.NamedBlock)); };
                        if (_parameter.ShowSystemTypes) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.TypeIndent)); }
                        if (_parameter.ShowSystemFunctions)
                        {
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.Function && X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value == true));
                        }
                        if (_parameter.ShowProcedures)
                        {
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.StoredProcedure || X.Type == VEItemType.TemporaryProcedure));
                        }
                        // Triggers and the four statement kinds are chosen by display icon rather
                        // than item type.
                        if (_parameter.ShowTriggers) { shownItems.AddRange(referencingItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.TableTrigger)); }
                        if (_parameter.ShowSQLStmtSelect) { shownItems.AddRange(referencingItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select)); }
                        if (_parameter.ShowSQLStmtInsert) { shownItems.AddRange(referencingItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.TableInsert)); }
                        if (_parameter.ShowSQLStmtUpdate) { shownItems.AddRange(referencingItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.TableUpdate)); }
                        if (_parameter.ShowSQLStmtDelete) { shownItems.AddRange(referencingItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.TableDelete)); }
                        if (_parameter.ShowSequences) { shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.PL_Sequence)); }
                        if (_parameter.ShowVariables)
                        {
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.PL_Variable));
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.PL_Parameter));
                            shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.PL_Variable));
                        }
                        if (_parameter.ShowViews) shownItems.AddRange(referencingItems.FindAll(X => this.AllViewTypes().ToArray().Contains(X.Type)));
                        if (_parameter.ShowColumns) shownItems.AddRange(referencingItems.FindAll(X => this.AllColumnTypes().ToArray().Contains(X.Type)));
                        if (_parameter.ShowTables) shownItems.AddRange(referencingItems.FindAll(X => this.AllTableTypes().ToArray().Contains(X.Type)));
                        if (_parameter.ShowTypeBodies) shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.PL_TypeBody));
                        if (_parameter.ShowTypeInterfaces) shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.TypeSpecification));
                        if (_parameter.ShowCodeRules) shownItems.AddRange(referencingItems.FindAll(X => X.Type == VEItemType.CodeRule));

                        // Every category handled by a flag above is now removed, whether or not it
                        // was shown, so what is left is the "other elements" set. Commands are
                        // removed too, because no flag covers them.
                        CancelToken.ThrowIfCancellationRequested();
                        //Remove used or unsupported types
                        referencingItems.RemoveAll(X => X.Type == VEItemType.Cursor);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.Function);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.TemporaryFunction);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.Package);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.RootPackage);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.ParaDeclaration);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.NamedBlock);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.TypeIndent);  // Built in types
                        referencingItems.RemoveAll(X => X.Type == VEItemType.StoredProcedure);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.TemporaryProcedure);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.Command);
                        referencingItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TableInsert);
                        referencingItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TableUpdate);
                        referencingItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                        referencingItems.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TableDelete);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Parameter);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_Variable);
                        referencingItems.RemoveAll(X => this.AllViewTypes().ToArray().Contains(X.Type));
                        referencingItems.RemoveAll(X => this.AllTableTypes().ToArray().Contains(X.Type));
                        referencingItems.RemoveAll(X => this.AllColumnTypes().ToArray().Contains(X.Type));
                        referencingItems.RemoveAll(X => X.Type == VEItemType.PL_TypeBody);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.TypeSpecification);
                        referencingItems.RemoveAll(X => X.Type == VEItemType.CodeRule);

                        // Sequences and trigger-icon items are not removed above, so with this
                        // flag on they are added a second time here.
                        if (_parameter.ShowOtherElements)
                        {
                            shownItems.AddRange(referencingItems);     
                        }
                        // The entries are the same instances taken from referencingItems, so
                        // default equality removes the repeats left by overlapping categories and
                        // by the other-elements pass.
                        shownItems = shownItems.Distinct().ToList();
                        CancelToken.ThrowIfCancellationRequested();
                    }
                }

                // The items are changed in place. Each item records its own id as its macro origin
                // and the selected item's id as the source-code view to open.
                shownItems.ForEach(X =>
                    {
                        X.TemplateOption = VEItemTemplateOptions.None;
                        X.LinkType = LinkInfo.DeclarationReference;
                        X.VeItemMacroOrigin = X.HierarchyId;
                        X.DisplaySourceCodeView = veitem.HierarchyId;
                    });
                                                                               
                return shownItems;
            }
        }
        #endregion
    }
}
