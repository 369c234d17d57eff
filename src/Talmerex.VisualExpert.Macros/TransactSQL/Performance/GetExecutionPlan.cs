/*
 * Turns the SQL Server execution plan of a selected T-SQL item into a tree of result items, each
 * showing its cost. GetResultCore checks that the item's source location can produce a plan and
 * opens a connection. It loads the source of the item or of its top T-SQL parent, and prefixes
 * DECLARE statements for variables found in the parent chain. For triggers it aliases the target
 * table onto the trigger's pseudo-table references, then asks the provider for the plan. A
 * returned warning or error becomes a single message item. Otherwise TraverseDownXML walks the
 * plan XML and builds statement and operator nodes, and SetTooltipForNode, GenerateSeekKey,
 * GenerateObject and SetDisplayIcon fill in their tooltips and icons.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Performance
{
    /// <summary>
    /// Macro for veitTsName items that returns execution-plan nodes as result items. It keeps no
    /// fields, so each GetResultCore call builds its result only from the connection, the selected
    /// item and the plan XML.
    /// </summary>
    public class GetExecutionPlan : CommonMacroBase, VEIExecutionPlanExecution
    {
        /// <summary>
        /// Registers the macro under the key "TS_GetExecutionPlan" as a performance macro that
        /// accepts only veitTsName items, and passes null as the last base argument.
        /// </summary>
        public GetExecutionPlan() : base("TS_GetExecutionPlan", VEMacroType.Performance, new VEItemType[] { VEItemType.veitTsName }, null)
        {
            // Priority value and the limited-macro flag are only stored here; this class never
            // reads them.
            this.Priority = 340;
            base.IsLimitedMacro = true;
        }

        /// <summary>
        /// Supplies the embedded execution-plan bitmap as the macro's icon.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_ExecutionPlan;
        }

        /// <summary>
        /// Adds no checks of its own; support is decided entirely by the base class.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Never throws to the caller: every failure path returns a list holding one message item,
        /// so the result is never empty.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            VESourceCodeLocation sourceCodeLocation = base.Engine.CurrentProject.GetSourceCodeLocation(veitem);
            // A missing location is only traced here; the null-conditional below turns it into a
            // null sourceLocation, which the next check then reports to the user.
            if (sourceCodeLocation == null)
            {
                VETraceHelper.Write("Appropriate source code location not found");
            }

            VESourceCodeLocationBase sourceLocation = sourceCodeLocation?.SourceLocation;
            // Only source locations implementing IVEExecutionPlanProvider can produce a plan; for
            // anything else, including a null location, a single informational item carries the
            // message in both Name and ToolTip.
            if (sourceLocation == null || !(sourceLocation is IVEExecutionPlanProvider))
            {
                string notFoundMessage = "VE cannot find the execution plan. Please extract the source code by connecting to an SQL server database";
                VETraceHelper.Write(notFoundMessage);
                VEItemUI item = new VEItemUI
                {
                    Name = notFoundMessage,
                    Description = string.Empty,
                    DisplayIcon = VEDisplayIconType.vediString,
                    ToolTip = notFoundMessage,
                    Type = VEItemType.veitUnknown
                };
                result.Add(item);
                return result;
            }

            // Everything that touches the database or parses XML sits in this try, so a query
            // failure, an empty plan or malformed plan XML all end as one Error item built in the
            // catch below.
            try
            {
                using SqlConnection sqlConnection = GetNewConnection();
                // The connection opened just above is disposed when the try block ends, and every
                // helper call below shares it.
                string sourceCode = string.Empty;
                // Takes the last entry of the parent list as the top parent. When that entry is a
                // T-SQL name item, its source is fetched instead of the selected item's own
                // source.
                List<VEItemUI> allParents = this.GetAllParents(sqlConnection, veitem);
                VEItemUI topParent = allParents.LastOrDefault();
                if (topParent != null && topParent.Type == VEItemType.veitTsName)
                {
                    sourceCode = this.GetSourceCode(sqlConnection, topParent, true);
                }
                else
                {
                    sourceCode = this.GetSourceCode(sqlConnection, veitem, true);
                }

                // Without source text there is nothing to send for a plan, so a single Warning
                // item is returned and no plan is requested.
                if (string.IsNullOrEmpty(sourceCode))
                {
                    string noSourceMessage = "No Source code for the selected item";
                    VETraceHelper.Write(noSourceMessage);
                    VEItemUI item2 = new VEItemUI
                    {
                        Name = "Warning",
                        Description = noSourceMessage,
                        DisplayIcon = VEDisplayIconType.vediString,
                        Type = VEItemType.veitUnknown
                    };
                    result.Add(item2);
                    return result;
                }

                // Variable declarations are placed in front of the text before the plan is
                // requested. T-SQL rejects statements that reference undeclared variables, so a
                // fragment taken out of a procedure would not compile without them.
                sourceCode = AddDeclarations(sqlConnection, sourceCode, veitem, allParents);
                // Resolves the database from the item's hierarchy path; an empty name is passed on
                // as it is when it cannot be resolved.
                string databaseFromVeitem = GetDatabaseFromVeitem(sqlConnection, veitem);
                string planText = string.Empty;
                if (sourceLocation is IVEExecutionPlanProvider)
                {
                    IVEExecutionPlanProvider planProvider = (IVEExecutionPlanProvider)sourceLocation;
                    // Convert.ToString turns a null plan into an empty string, so a provider that
                    // returns nothing reaches LoadXml below, throws there, and is reported through
                    // the catch as an Error item.
                    planText = Convert.ToString(planProvider.GetExecutionPlan(sourceCode, databaseFromVeitem));
                }
                else
                {
                    planText = "Error: Selected node does not support Execution Plan";
                }

                // Match is a case-sensitive substring search anywhere in the text, and it runs
                // before the error check. Text containing both markers is therefore shown as a
                // warning.
                if (planText.Contains("Warning:"))
                {
                    // Description has CR and LF stripped so the message fits one line; the ToolTip
                    // keeps the original multi-line text.
                    VEItemUI item3 = new VEItemUI
                    {
                        Name = "Warning",
                        Description = planText.Replace("\r", "").Replace("\n", ""),
                        DisplayIcon = VEDisplayIconType.vediString,
                        Type = VEItemType.veitUnknown,
                        ToolTip = planText
                    };
                    result.Add(item3);
                    return result;
                }

                // Reached only when no "Warning:" marker was found; the message is shown with the
                // error icon and the same single-line and multi-line split.
                if (planText.Contains("Error:"))
                {
                    VEItemUI item4 = new VEItemUI
                    {
                        Name = "Error",
                        Description = planText.Replace("\r", "").Replace("\n", ""),
                        DisplayIcon = VEDisplayIconType.vediErrorMessage,
                        Type = VEItemType.veitUnknown,
                        ToolTip = planText
                    };
                    result.Add(item4);
                    return result;
                }

                // Plan text that is neither a warning nor an error is taken to be showplan XML;
                // any parse failure here falls to the catch.
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(planText);
                // Unnamed container item used only as the root of the tree. Nodes found at the top
                // of the plan are attached to it, and it is discarded afterwards.
                VEItemUI treeviewItem = new VEItemUI();
                foreach (XmlNode childNode in xmlDocument.ChildNodes)
                {
                    // Starting maximum is 0.0; it only becomes the real statement cost once a
                    // StmtSimple element is reached further down.
                    TraverseDownXML(childNode, treeviewItem, 0.0, veitem);
                }

                // Only the container's direct children are returned, usually one node per
                // StmtSimple element. Deeper operators stay nested under them through their own
                // Children lists.
                result = ((VETreeviewItem)treeviewItem).Children.ToList().ConvertAll((VETreeviewItem X) => X as VEItemUI);
                return result;
            }
            catch (Exception ex)
            {
                // Full exception goes to the trace, while the item shows the message as
                // Description and the stack trace as ToolTip and source view.
                VETraceHelper.WriteException(ex);
                VEItemUI item5 = new VEItemUI
                {
                    Name = "Error",
                    Description = ex.Message,
                    DisplayIcon = VEDisplayIconType.vediErrorMessage,
                    Type = VEItemType.veitUnknown,
                    ToolTip = ex.StackTrace,
                    DisplaySourceCodeView = $"{ex.Message}\r\n{ex.StackTrace}"
                };
                result.Add(item5);
                return result;
            }
        }

        /// <summary>
        /// Finds the database by cutting the item's hierarchy path down to its first three levels
        /// and looking up the item at that path. Any failure, such as a null HierarchyId, is traced
        /// and gives an empty string.
        /// </summary>
        private string GetDatabaseFromVeitem(SqlConnection conn, VEItemUI veitem)
        {
            string result = string.Empty;
            try
            {
                // Empty segments are dropped, so leading and trailing slashes add nothing. For
                // example, "/1/2/3/4/" gives four parts.
                string[] hierarchyParts = veitem.HierarchyId.Split(new char[1] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                // Requires more than three levels: a path with exactly three levels is treated as
                // having no database below it and returns empty.
                if (hierarchyParts.Count() > 3)
                {
                    // Rebuilds the three-level prefix in the same slash-wrapped form; "/1/2/3/4/"
                    // becomes "/1/2/3/".
                    string databaseHierarchyId = "/" + string.Join("/", hierarchyParts.Take(3)) + "/";
                    VEItemUI databaseItem = GetVeItemById(conn, databaseHierarchyId);
                    if (databaseItem != null)
                    {
                        // Database name is the Name of the item found at that prefix; no match
                        // leaves the result empty.
                        result = databaseItem.Name;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return result;
            }
        }

        /// <summary>
        /// Builds the text sent for the plan. It puts one DECLARE per collected variable in front
        /// of the source, then, when a trigger is among the parents and its target table is known,
        /// rewrites references to the trigger pseudo-tables. Returns the combined text, which is
        /// lower-cased only in the trigger case.
        /// </summary>
        private string AddDeclarations(SqlConnection conn, string veitemSourceCode, VEItemUI veitem, List<VEItemUI> parents)
        {
            List<VEItemUI> identifiers = FindIdentifiers(conn, veitem, parents);
            StringBuilder stringBuilder = new StringBuilder();
            foreach (VEItemUI item in identifiers)
            {
                // Declarations are separated by a single space rather than a newline. An int
                // variable @x with a table variable @t whose definition is "(id int)" gives
                // "DECLARE @x int DECLARE @t table (id int) ".
                stringBuilder.Append($"DECLARE {item.Name} {item.GetAttribute(VEAttributeType.variable_type)} ");
                // Only table variables need a column list. If the definition cannot be extracted,
                // GetTableDefinition returns empty and the DECLARE ends at the bare type.
                if (item.GetAttribute(VEAttributeType.variable_type).Equals("table", StringComparison.InvariantCultureIgnoreCase))
                {
                    stringBuilder.Append(GetTableDefinition(conn, veitem, item));
                }
            }

            // Declarations go first so that every variable is declared before the statements that
            // use it.
            veitemSourceCode = stringBuilder.ToString() + veitemSourceCode;
            // Only the first trigger among the parents is used; without one the source is returned
            // with just the declarations added.
            VEItemUI triggerItem = parents.Find((VEItemUI X) => X.Type == VEItemType.veitTsTriggerName);
            if (triggerItem != null)
            {
                // A trigger whose target table is not recorded keeps its source unchanged apart
                // from the declarations.
                VEItemUI targetTable = FindTableForTrigger(conn, triggerItem);
                if (targetTable != null)
                {
                    string tableName = targetTable.Name;
                    // Without a parent name the alias form uses the table name exactly as stored,
                    // for example "Orders as ".
                    string aliasedTable = targetTable.Name + " as ";
                    if (!string.IsNullOrEmpty(targetTable.FullName))
                    {
                        // With a parent name the result is bracketed and lower-cased. Table
                        // "Orders" under parent "dbo" becomes "[dbo].[orders]", so the alias form
                        // is "[dbo].[orders] as ".
                        tableName = $"[{targetTable.FullName}].[{targetTable.Name}]".ToLower();
                        // With a parent name the qualified table is used. Otherwise the bare
                        // table name is used with the same alias form.
                        aliasedTable = tableName + " as ";
                    }

                    // Whole text, declarations included, is lower-cased before the replacements.
                    // The search strings below are lower-case, so this lets them match "FROM
                    // Inserted" or any other casing.
                    veitemSourceCode = veitemSourceCode.ToLower();
                    // Replacements match only the exact text "from inserted" with one space. With
                    // the qualified table above, "from inserted" becomes "from [dbo].[orders] as
                    // inserted". A line break or two spaces between the words is left unchanged.
                    veitemSourceCode = veitemSourceCode.Replace("from inserted", "from " + aliasedTable + "inserted");
                    veitemSourceCode = veitemSourceCode.Replace("join inserted", "join " + aliasedTable + "inserted");
                    veitemSourceCode = veitemSourceCode.Replace("from deleted", "from " + aliasedTable + "deleted");
                    veitemSourceCode = veitemSourceCode.Replace("join deleted", "join " + aliasedTable + "deleted");
                    veitemSourceCode = veitemSourceCode.Replace("from updated", "from " + aliasedTable + "updated");
                    veitemSourceCode = veitemSourceCode.Replace("join updated", "join " + aliasedTable + "updated");
                }
            }

            return veitemSourceCode;
        }

        /// <summary>
        /// Pulls the column list of a table variable out of the selected item's source. It cuts at
        /// the variable's end offset, moves to the next "(", then scans for the parenthesis that
        /// closes it. On any exception it traces and returns empty.
        /// </summary>
        private string GetTableDefinition(SqlConnection conn, VEItemUI veitem, VEItemUI ident)
        {
            try
            {
                // Source is fetched again with false as the third argument, and ident.EndIndex is
                // applied to this text, not to the text GetResultCore loaded.
                string sourceCode = this.GetSourceCode(conn, veitem, false);
                sourceCode = sourceCode.Substring(ident.EndIndex);
                // If no "(" follows the variable, IndexOf gives -1, Substring throws, and the
                // catch returns an empty definition.
                sourceCode = sourceCode.Substring(sourceCode.IndexOf("("));
                char[] chars = sourceCode.ToCharArray();
                int closeIndex = 0;
                int depth = 0;
                // Scans the text from the opening parenthesis for the parenthesis that closes the
                // column list. The first character is that opening parenthesis, so the scan starts
                // at 1. Open parentheses inside the list, such as varchar(10), are skipped
                // through their matching close. If nothing closes before the last character, closeIndex
                // stays 0 and only "(" is returned.
                for (int i = 1; i < chars.Length - 1; i++)
                {
                    if (chars[i] != ')' && !(chars[i] == '('))
                    {
                        continue;
                    }

                    if (chars[i] == ')' && depth > 0)
                    {
                        depth--;
                        continue;
                    }

                    if (chars[i] == ')')
                    {
                        closeIndex = i;
                        break;
                    }

                    if (chars[i] == '(')
                    {
                        depth++;
                    }
                }

                // For "(id int, name varchar(10)) insert ...", the "(" of varchar raises depth to
                // 1 and its ")" lowers it to 0. The next ")" sets closeIndex, so "(id int, name
                // varchar(10))" is returned.
                sourceCode = sourceCode.Substring(0, closeIndex + 1);
                return sourceCode;
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error while fetching definition for temp. table");
                VETraceHelper.WriteException(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Looks up the object a trigger is linked to through a trigger-target link and returns the
        /// first match by name, or null when there is none.
        /// </summary>
        private VEItemUI FindTableForTrigger(SqlConnection conn, VEItemUI trigger)
        {
            // Item and link tables carry the analysis id as a name suffix. The parent item, found
            // with the hierarchyid GetAncestor(1), supplies the name selected as Fullname, which
            // AddDeclarations uses to qualify the table.
            string commandText = "SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, \r\n                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,\r\n                                    parent.Name as Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  \r\n                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)\r\n                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id\r\n                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as parent WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = parent.Id\r\n                                Where VELinks.Source_Id = @sourceId\r\n                                AND VELinks.VeLinkType_Id = #VeLinkType.TS_Trigger_Target_Object\r\n                                ORDER BY Name";
            // Analysis id is put into every {0} placeholder before the text is passed through
            // PrepareSQLQuery.
            commandText = string.Format(commandText, base.AnalyseId);
            commandText = VEMacroBase.PrepareSQLQuery(commandText);
            // Cancellation is checked just before the query, so a cancelled run stops here and the
            // exception reaches the catch in GetResultCore.
            base.CancelToken.ThrowIfCancellationRequested();
            // A null HierarchyId is sent as DBNull. In SQL, comparing Source_Id with NULL is never
            // true, so no row matches and the method returns null.
            SqlParameter sourceIdParameter = new SqlParameter("@sourceId", (object)trigger.HierarchyId ?? DBNull.Value);
            // Any rows after the first are ignored; because of the ORDER BY, the match that sorts
            // first by name is the one used.
            return VEMacroHelper.ExecuteQuery(base.ExecuteQueryContext, conn, commandText, base.CancelToken, false, sourceIdParameter).FirstOrDefault();
        }

        /// <summary>
        /// Collects declared scalar and table variables from every item in the parent list, in list
        /// order and by start index within each parent. Duplicates are merged so that each name and
        /// type pair appears once in the result.
        /// </summary>
        private List<VEItemUI> FindIdentifiers(SqlConnection conn, VEItemUI veitem, List<VEItemUI> parents)
        {
            List<VEItemUI> identifiers = new List<VEItemUI>();
            foreach (VEItemUI parent in parents)
            {
                // Only declare-variable and table-variable children are fetched, with their
                // variable_type attribute loaded, because AddDeclarations reads that attribute to
                // write each DECLARE.
                List<VEItemUI> children = this.GetChildren(conn, parent, new VEItemType[2] { VEItemType.veitTsDeclareVariableName, VEItemType.veitTsTableVariableName }, new VEAttributeType[1] { VEAttributeType.variable_type }, VEItemOrderByStrategy.ByStartIndex);
                foreach (VEItemUI child in children)
                {
                    int existingIndex = -1;
                    // Duplicates are matched on a case-insensitive name together with an exact,
                    // case-sensitive type. "@X int" therefore matches an earlier "@x int", while
                    // "@x varchar(10)" is kept as a separate entry.
                    existingIndex = identifiers.FindIndex((VEItemUI X) => X.Name.Equals(child.Name, StringComparison.InvariantCultureIgnoreCase) && X.GetAttribute(VEAttributeType.variable_type).Equals(child.GetAttribute(VEAttributeType.variable_type)));
                    if (-1 < existingIndex)
                    {
                        // Later declarations win and move to the end: with parents A then B both
                        // declaring @x int, B's item replaces A's and takes the last position.
                        identifiers.RemoveAt(existingIndex);
                        identifiers.Add(child);
                    }
                    else
                    {
                        identifiers.Add(child);
                    }
                }
            }

            return identifiers;
        }

        /// <summary>
        /// Walks the plan XML depth-first. It makes a tree item for each StmtSimple and RelOp
        /// element, and attaches elements of any other kind to the nearest plan item above them.
        /// After a node's children are done, its own cost is computed as its subtree cost minus the
        /// children's costs. Errors stay inside the node where they happen.
        /// </summary>
        private void TraverseDownXML(XmlNode node, VEItemUI parent, double maxValue, VEItemUI veitem)
        {
            try
            {
                // For any element other than RelOp or StmtSimple, planItem stays the incoming
                // parent, so their children are hung on the nearest enclosing plan item.
                VEItemUI planItem = parent;
                if (node.Name.Equals("RelOp", StringComparison.CurrentCultureIgnoreCase))
                {
                    // An operator needs PhysicalOp, LogicalOp and EstimatedTotalSubtreeCost. If
                    // one is missing, the throw happens before the item is added, so the operator
                    // and its whole subtree are left out of the tree.
                    planItem = new VEItemUI();
                    if (node.Attributes["PhysicalOp"] == null)
                    {
                        throw new InvalidOperationException("PhysicalOp attribute not found");
                    }

                    string physicalOp = node.Attributes["PhysicalOp"].Value;
                    planItem.Name = physicalOp;
                    if (node.Attributes["LogicalOp"] == null)
                    {
                        throw new InvalidOperationException("LogicalOp attribute not found");
                    }

                    string logicalOp = node.Attributes["LogicalOp"].Value;
                    // Logical operator is shown only when it differs: PhysicalOp "Hash Match" with
                    // LogicalOp "Inner Join" gives the name "Hash Match ( Inner Join )".
                    if (!physicalOp.Equals(logicalOp, StringComparison.InvariantCultureIgnoreCase))
                    {
                        planItem.Name += $" ( {logicalOp} )";
                    }

                    // Renaming applies only when both operators read "Clustered Index Seek" and an
                    // IndexScan child has a Lookup attribute; such a seek is then shown as "Key
                    // Lookup".
                    if (planItem.Name.Equals("Clustered Index Seek", StringComparison.InvariantCultureIgnoreCase))
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name.Equals("IndexScan", StringComparison.InvariantCultureIgnoreCase) && childNode.Attributes["Lookup"] != null)
                            {
                                planItem.Name = "Key Lookup";
                            }
                        }
                    }

                    if (node.Attributes["EstimatedTotalSubtreeCost"] == null)
                    {
                        throw new InvalidOperationException("EstimatedTotalSubtreeCost attribute not found");
                    }

                    string subTreeCostText = node.Attributes["EstimatedTotalSubtreeCost"].Value;
                    double subTreeExecutionTime = 0.0;
                    try
                    {
                        // Parsed with the invariant culture because plan XML always uses "." as
                        // decimal separator; an unparsable value is traced and treated as 0.
                        subTreeExecutionTime = double.Parse(subTreeCostText, CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        subTreeExecutionTime = 0.0;
                    }

                    planItem.SubTreeExecutionTime = subTreeExecutionTime;
                    // Receives the enclosing statement's cost through maxValue, so every operator
                    // under one statement shares the same maximum.
                    planItem.MaximumExecutionTime = maxValue;
                    ((VETreeviewItem)planItem).ItemNodeType = ItemNodeType.Normal;
                    planItem.LinkType = LinkInfo.Source;
                    // Every plan node points its source view at the originally selected item, not
                    // at anything in the plan.
                    planItem.DisplaySourceCodeView = veitem.HierarchyId;
                    planItem.Type = VEItemType.veitTsPerfExecutionPlanItem;
                    // Appends the operator details built from this element's direct children to
                    // whatever the tooltip already holds.
                    planItem.ToolTip += SetTooltipForNode(node);
                    SetDisplayIcon(planItem);
                    ((VETreeviewItem)parent).Children.Add(planItem);
                }
                else if (node.Name.Equals("StmtSimple", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Statement node takes its name from StatementType, for example "SELECT",
                    // which SetDisplayIcon then matches.
                    planItem = new VEItemUI();
                    if (node.Attributes["StatementType"] == null)
                    {
                        throw new InvalidOperationException("StatementType attribute not found");
                    }

                    planItem.Name = node.Attributes["StatementType"].Value;
                    double statementSubTreeExecutionTime = 0.0;
                    // StatementSubTreeCost is optional; if it is missing or cannot be parsed, the
                    // statement cost stays 0.
                    if (node.Attributes["StatementSubTreeCost"] != null)
                    {
                        try
                        {
                            statementSubTreeExecutionTime = double.Parse(node.Attributes["StatementSubTreeCost"].Value, CultureInfo.InvariantCulture);
                        }
                        catch (Exception ex2)
                        {
                            VETraceHelper.WriteException(ex2);
                            statementSubTreeExecutionTime = 0.0;
                        }
                    }

                    planItem.SubTreeExecutionTime = statementSubTreeExecutionTime;
                    planItem.MaximumExecutionTime = planItem.SubTreeExecutionTime;
                    // Statement's own cost becomes the maximum handed to its descendants: a
                    // statement costing 0.5 gives all its operators a MaximumExecutionTime of 0.5.
                    maxValue = planItem.MaximumExecutionTime;
                    ((VETreeviewItem)planItem).ItemNodeType = ItemNodeType.Normal;
                    planItem.LinkType = LinkInfo.Source;
                    planItem.DisplaySourceCodeView = veitem.HierarchyId;
                    planItem.Type = VEItemType.veitTsPerfExecutionPlanItem;
                    SetDisplayIcon(planItem);
                    ((VETreeviewItem)parent).Children.Add(planItem);
                }

                // Every child node is visited, text nodes included; those have no children and no
                // plan name, so they add nothing.
                foreach (XmlNode childXmlNode in node.ChildNodes)
                {
                    TraverseDownXML(childXmlNode, planItem, maxValue, veitem);
                }

                // Own cost is worked out only after the children are processed, because it depends
                // on the children's subtree costs.
                if (node.Name.Equals("RelOp", StringComparison.CurrentCultureIgnoreCase) || node.Name.Equals("StmtSimple", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the direct plan children attached to this item are summed, and
                    // operators that failed on a missing attribute were never added, so they count
                    // for nothing here.
                    double childrenSubTreeExecutionTime = ((VETreeviewItem)planItem).VeItemChildren.Sum((VEItemUI X) => X.SubTreeExecutionTime);
                    double ownSubTreeExecutionTime = planItem.SubTreeExecutionTime;
                    if (childrenSubTreeExecutionTime > ownSubTreeExecutionTime)
                    {
                        // Clamps to zero when the children's estimates add up to more than the
                        // parent's subtree cost, so no negative value is shown.
                        planItem.ItemExecutionTime = 0.0;
                    }
                    else
                    {
                        // Example: a subtree cost of 0.5 with children costing 0.3 and 0.1 leaves
                        // 0.1 for the operator itself.
                        planItem.ItemExecutionTime = ownSubTreeExecutionTime - childrenSubTreeExecutionTime;
                    }

                    // Rounded to six decimals and formatted with the current culture's decimal
                    // separator, for example "0.1 ms".
                    planItem.Description = Math.Round(planItem.ItemExecutionTime, 6) + " ms";
                }
            }
            catch (Exception ex3)
            {
                // A failure is logged with the element and parent names and stops only this branch
                // of the walk; sibling elements continue in the caller's loop.
                VETraceHelper.Write("Error occurrued for node: {0} item: {1}", node.Name, parent.Name);
                VETraceHelper.WriteException(ex3);
            }
        }

        /// <summary>
        /// Builds tooltip text for one RelOp from its direct child elements. It adds labelled
        /// sections for predicates, seek keys, outer references, merge residuals, output columns,
        /// sort columns, top expressions and referenced objects, and returns an empty string when
        /// none apply.
        /// </summary>
        private string SetTooltipForNode(XmlNode node)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Comparison-operator map is built only when the first SeekKeys element is met, and at
            // most once per call.
            Dictionary<string, string> scanTypes = null;
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Assert, Filter and IndexScan elements share one handler that reads their
                // Predicate, SeekPredicates and Object children.
                if (childNode.Name.Equals("Assert", StringComparison.InvariantCultureIgnoreCase) || childNode.Name.Equals("Filter", StringComparison.InvariantCultureIgnoreCase) || childNode.Name.Equals("IndexScan", StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach (XmlNode childNode2 in childNode.ChildNodes)
                    {
                        if (childNode2.Name.Equals("Predicate", StringComparison.InvariantCultureIgnoreCase))
                        {
                            foreach (XmlNode childNode3 in childNode2.ChildNodes)
                            {
                                if (!childNode3.Name.Equals("ScalarOperator", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    continue;
                                }

                                if (childNode3.Attributes["ScalarString"] == null)
                                {
                                    continue;
                                }

                                // Only ScalarString attributes are used; a ScalarOperator without
                                // one adds nothing.
                                stringBuilder.Append(Environment.NewLine + "Predicate: " + Environment.NewLine + childNode3.Attributes["ScalarString"].Value + Environment.NewLine);
                            }
                        }

                        if (childNode2.Name.Equals("SeekPredicates", StringComparison.InvariantCultureIgnoreCase))
                        {
                            foreach (XmlNode childNode4 in childNode2.ChildNodes)
                            {
                                if (!childNode4.Name.Equals("SeekPredicateNew", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    continue;
                                }

                                // Key numbering restarts at 1 for each SeekPredicateNew, so two
                                // seek predicates each produce "Seek Keys[1]".
                                int seekKeyNumber = 0;
                                foreach (XmlNode childNode5 in childNode4.ChildNodes)
                                {
                                    if (!childNode5.Name.Equals("SeekKeys", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        continue;
                                    }

                                    seekKeyNumber++;
                                    stringBuilder.Append(Environment.NewLine + $"Seek Keys[{seekKeyNumber}]: ");
                                    if (scanTypes == null)
                                    {
                                        scanTypes = LoadScanTypes();
                                    }

                                    foreach (XmlNode childNode6 in childNode5.ChildNodes)
                                    {
                                        if (childNode6.Name.Equals("Prefix", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Each range is wrapped two words per line. An
                                            // incomplete key comes back from GenerateSeekKey as an
                                            // empty string and is skipped along with its label.
                                            string prefixKey = WrapText(GenerateSeekKey(childNode6, scanTypes), 2);
                                            if (!string.IsNullOrEmpty(prefixKey))
                                            {
                                                stringBuilder.Append("Prefix: " + Environment.NewLine);
                                                stringBuilder.Append(prefixKey);
                                            }

                                            continue;
                                        }

                                        if (childNode6.Name.Equals("StartRange", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            string startRangeKey = WrapText(GenerateSeekKey(childNode6, scanTypes), 2);
                                            if (!string.IsNullOrEmpty(startRangeKey))
                                            {
                                                stringBuilder.Append("Start: " + Environment.NewLine);
                                                stringBuilder.Append(startRangeKey);
                                            }

                                            continue;
                                        }

                                        if (childNode6.Name.Equals("EndRange", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            string endRangeKey = WrapText(GenerateSeekKey(childNode6, scanTypes), 2);
                                            if (!string.IsNullOrEmpty(endRangeKey))
                                            {
                                                stringBuilder.Append("End: " + Environment.NewLine);
                                                stringBuilder.Append(endRangeKey);
                                            }

                                            continue;
                                        }
                                    }
                                }
                            }
                        }

                        if (childNode2.Name.Equals("Object", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // An Object child of these elements is added as its own "Object:"
                            // section after any predicates.
                            stringBuilder.Append(GenerateObject(childNode2));
                        }
                    }

                    continue;
                }

                if (childNode.Name.Equals("NestedLoops", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Header flag makes "Outer References:" appear once, before the first column
                    // reference of the nested loop.
                    bool isFirstOuterReference = true;
                    foreach (XmlNode childNode7 in childNode.ChildNodes)
                    {
                        if (childNode7.Name.Equals("ColumnReference", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (isFirstOuterReference)
                            {
                                stringBuilder.Append(Environment.NewLine + "Outer References: " + Environment.NewLine);
                                isFirstOuterReference = false;
                            }

                            // Database, schema and table parts are each followed by a dot only
                            // when present, so only the parts the plan gives appear before the
                            // column.
                            if (childNode7.Attributes["Database"] != null && !string.IsNullOrEmpty(childNode7.Attributes["Database"].Value))
                            {
                                stringBuilder.Append(childNode7.Attributes["Database"].Value + ".");
                            }

                            if (childNode7.Attributes["Schema"] != null && !string.IsNullOrEmpty(childNode7.Attributes["Schema"].Value))
                            {
                                stringBuilder.Append(childNode7.Attributes["Schema"].Value + ".");
                            }

                            if (childNode7.Attributes["Table"] != null && !string.IsNullOrEmpty(childNode7.Attributes["Table"].Value))
                            {
                                stringBuilder.Append(childNode7.Attributes["Table"].Value + ".");
                            }

                            if (childNode7.Attributes["Column"] != null && !string.IsNullOrEmpty(childNode7.Attributes["Column"].Value))
                            {
                                stringBuilder.Append(childNode7.Attributes["Column"].Value);
                            }
                        }

                        // A newline follows every child of NestedLoops, whether or not it was a
                        // column reference.
                        stringBuilder.Append(Environment.NewLine);
                    }

                    continue;
                }

                if (childNode.Name.Equals("Merge", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only Residual children of a Merge element contribute; their scalar strings
                    // become "Join:" sections.
                    foreach (XmlNode childNode8 in childNode.ChildNodes)
                    {
                        if (!childNode8.Name.Equals("Residual", StringComparison.InvariantCultureIgnoreCase))
                        {
                            continue;
                        }

                        {
                            foreach (XmlNode childNode9 in childNode8.ChildNodes)
                            {
                                if (!childNode9.Name.Equals("ScalarOperator", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    continue;
                                }

                                if (childNode9.Attributes["ScalarString"] == null)
                                {
                                    continue;
                                }

                                stringBuilder.Append(Environment.NewLine + "Join: " + Environment.NewLine + childNode9.Attributes["ScalarString"].Value + Environment.NewLine);
                            }

                            continue;
                        }
                    }

                    continue;
                }

                if (childNode.Name.Equals("OutputList", StringComparison.InvariantCultureIgnoreCase))
                {
                    // "OutputList:" header is written before the first column reference only;
                    // other child elements add just a newline.
                    bool isFirstOutputColumn = true;
                    foreach (XmlNode childNode10 in childNode.ChildNodes)
                    {
                        if (!childNode10.Name.Equals("ColumnReference", StringComparison.InvariantCultureIgnoreCase))
                        {
                            stringBuilder.Append(Environment.NewLine);
                            continue;
                        }

                        if (isFirstOutputColumn)
                        {
                            stringBuilder.Append(Environment.NewLine + "OutputList: " + Environment.NewLine);
                            isFirstOutputColumn = false;
                        }

                        if (childNode10.Attributes["Database"] != null && !string.IsNullOrEmpty(childNode10.Attributes["Database"].Value))
                        {
                            stringBuilder.Append(childNode10.Attributes["Database"].Value + ".");
                        }

                        if (childNode10.Attributes["Schema"] != null && !string.IsNullOrEmpty(childNode10.Attributes["Schema"].Value))
                        {
                            stringBuilder.Append(childNode10.Attributes["Schema"].Value + ".");
                        }

                        if (childNode10.Attributes["Table"] != null && !string.IsNullOrEmpty(childNode10.Attributes["Table"].Value))
                        {
                            stringBuilder.Append(childNode10.Attributes["Table"].Value + ".");
                        }

                        if (childNode10.Attributes["Column"] != null && !string.IsNullOrEmpty(childNode10.Attributes["Column"].Value))
                        {
                            stringBuilder.Append(childNode10.Attributes["Column"].Value);
                        }

                        stringBuilder.Append(Environment.NewLine);
                    }

                    continue;
                }

                if (childNode.Name.Equals("Sort", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Walks OrderBy, then OrderByColumn, then ColumnReference, writing each sort
                    // column as dotted database, schema, table and column parts.
                    foreach (XmlNode childNode11 in childNode.ChildNodes)
                    {
                        if (!childNode11.Name.Equals("OrderBy", StringComparison.InvariantCultureIgnoreCase))
                        {
                            stringBuilder.Append(Environment.NewLine);
                            continue;
                        }

                        foreach (XmlNode childNode12 in childNode11.ChildNodes)
                        {
                            if (!childNode12.Name.Equals("OrderByColumn", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            foreach (XmlNode childNode13 in childNode12.ChildNodes)
                            {
                                bool isFirstSortColumn = true;
                                if (!childNode13.Name.Equals("ColumnReference", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    continue;
                                }

                                if (isFirstSortColumn)
                                {
                                    stringBuilder.Append(Environment.NewLine + "Order By: " + Environment.NewLine);
                                    isFirstSortColumn = false;
                                }

                                if (childNode13.Attributes["Database"] != null && !string.IsNullOrEmpty(childNode13.Attributes["Database"].Value))
                                {
                                    stringBuilder.Append(childNode13.Attributes["Database"].Value + ".");
                                }

                                if (childNode13.Attributes["Schema"] != null && !string.IsNullOrEmpty(childNode13.Attributes["Schema"].Value))
                                {
                                    stringBuilder.Append(childNode13.Attributes["Schema"].Value + ".");
                                }

                                if (childNode13.Attributes["Table"] != null && !string.IsNullOrEmpty(childNode13.Attributes["Table"].Value))
                                {
                                    stringBuilder.Append(childNode13.Attributes["Table"].Value + ".");
                                }

                                if (childNode13.Attributes["Column"] != null && !string.IsNullOrEmpty(childNode13.Attributes["Column"].Value))
                                {
                                    stringBuilder.Append(childNode13.Attributes["Column"].Value);
                                }
                            }
                        }

                        stringBuilder.Append(Environment.NewLine);
                    }

                    continue;
                }

                if (childNode.Name.Equals("Top", StringComparison.InvariantCultureIgnoreCase))
                {
                    // TopExpression scalar strings become "Top Expression:" sections; a newline
                    // follows every child of the Top element.
                    foreach (XmlNode childNode14 in childNode.ChildNodes)
                    {
                        if (!childNode14.Name.Equals("TopExpression", StringComparison.InvariantCultureIgnoreCase))
                        {
                            stringBuilder.Append(Environment.NewLine);
                            continue;
                        }

                        foreach (XmlNode childNode15 in childNode14.ChildNodes)
                        {
                            if (!childNode15.Name.Equals("ScalarOperator", StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            if (childNode15.Attributes["ScalarString"] == null)
                            {
                                continue;
                            }

                            stringBuilder.Append(Environment.NewLine + "Top Expression: " + Environment.NewLine + childNode15.Attributes["ScalarString"].Value + Environment.NewLine);
                        }

                        stringBuilder.Append(Environment.NewLine);
                    }

                    continue;
                }

                // Any other child element contributes only its direct Object children, so an
                // operator element with no other handler still shows the objects it reads.
                foreach (XmlNode childNode16 in childNode.ChildNodes)
                {
                    if (childNode16.Name.Equals("Object", StringComparison.InvariantCultureIgnoreCase))
                    {
                        stringBuilder.Append(GenerateObject(childNode16));
                    }
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Formats one Object element as an "Object:" header plus a dotted line: database, schema,
        /// table and index, followed by a space and the alias when an alias is given. Attributes
        /// that are missing or empty are left out.
        /// </summary>
        private string GenerateObject(XmlNode child)
        {
            string objectText = string.Empty;
            objectText = Environment.NewLine + "Object: " + Environment.NewLine;
            if (child.Attributes["Database"] != null && !string.IsNullOrEmpty(child.Attributes["Database"].Value))
            {
                objectText = objectText + child.Attributes["Database"].Value + ".";
            }

            if (child.Attributes["Schema"] != null && !string.IsNullOrEmpty(child.Attributes["Schema"].Value))
            {
                objectText = objectText + child.Attributes["Schema"].Value + ".";
            }

            if (child.Attributes["Table"] != null && !string.IsNullOrEmpty(child.Attributes["Table"].Value))
            {
                objectText = objectText + child.Attributes["Table"].Value + ".";
            }

            // Index is appended without a following dot, since it is the last dotted part; with no
            // index the line ends on the table's dot.
            if (child.Attributes["Index"] != null && !string.IsNullOrEmpty(child.Attributes["Index"].Value))
            {
                objectText += child.Attributes["Index"].Value;
            }

            if (child.Attributes["Alias"] != null && !string.IsNullOrEmpty(child.Attributes["Alias"].Value))
            {
                objectText = objectText + " " + child.Attributes["Alias"].Value;
            }

            return objectText + Environment.NewLine;
        }

        private string GenerateSeekKey(XmlNode seekKeyChild, Dictionary<string, string> scanTypes)
        {
            string comparisonOperator = string.Empty;
            string columnName = string.Empty;
            string scalarExpression = string.Empty;
            if (seekKeyChild.Attributes["ScanType"] != null)
            {
                // For an unknown ScanType, TryGetValue sets the operator to null, which the final
                // check treats as missing.
                scanTypes.TryGetValue(seekKeyChild.Attributes["ScanType"].Value, out comparisonOperator);
            }

            foreach (XmlNode childNode in seekKeyChild.ChildNodes)
            {
                if (childNode.Name.Equals("RangeColumns", StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach (XmlNode childNode2 in childNode.ChildNodes)
                    {
                        if (!childNode2.Name.Equals("ColumnReference", StringComparison.InvariantCultureIgnoreCase))
                        {
                            continue;
                        }

                        if (childNode2.Attributes["Database"] != null && !string.IsNullOrEmpty(childNode2.Attributes["Database"].Value))
                        {
                            // Database part resets columnName, while the other parts append to it;
                            // each ColumnReference under RangeColumns is processed in order.
                            columnName = childNode2.Attributes["Database"].Value + ".";
                        }

                        if (childNode2.Attributes["Schema"] != null && !string.IsNullOrEmpty(childNode2.Attributes["Schema"].Value))
                        {
                            columnName = columnName + childNode2.Attributes["Schema"].Value + ".";
                        }

                        if (childNode2.Attributes["Table"] != null && !string.IsNullOrEmpty(childNode2.Attributes["Table"].Value))
                        {
                            columnName = columnName + childNode2.Attributes["Table"].Value + ".";
                        }

                        if (childNode2.Attributes["Column"] != null && !string.IsNullOrEmpty(childNode2.Attributes["Column"].Value))
                        {
                            columnName += childNode2.Attributes["Column"].Value;
                        }
                    }

                    continue;
                }

                if (!childNode.Name.Equals("RangeExpressions", StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                foreach (XmlNode childNode3 in childNode.ChildNodes)
                {
                    if (childNode3.Name.Equals("ScalarOperator", StringComparison.InvariantCultureIgnoreCase) && childNode3.Attributes["ScalarString"] != null)
                    {
                        // Only the last ScalarOperator with a ScalarString under RangeExpressions
                        // is kept.
                        scalarExpression = childNode3.Attributes["ScalarString"].Value;
                    }
                }
            }

            // All three parts are required; if any is missing, an empty string is returned and the
            // caller leaves out the section and its label.
            if (!string.IsNullOrEmpty(comparisonOperator) && !string.IsNullOrEmpty(columnName) && !string.IsNullOrEmpty(scalarExpression))
            {
                return string.Format("{0} {1} Scalar Operator({2})", columnName, comparisonOperator, scalarExpression) + Environment.NewLine;
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps the showplan ScanType codes EQ, GT, GE, LT and LE to their comparison symbols; any
        /// other code has no entry.
        /// </summary>
        private Dictionary<string, string> LoadScanTypes()
        {
            Dictionary<string, string> scanTypes = new Dictionary<string, string>();
            scanTypes.Add("EQ", "=");
            scanTypes.Add("GT", ">");
            scanTypes.Add("GE", ">=");
            scanTypes.Add("LT", "<");
            scanTypes.Add("LE", "<=");
            return scanTypes;
        }

        /// <summary>
        /// Picks an icon by case-insensitive substring match on the item name, and the first
        /// matching test in this chain wins. An unmatched name keeps its current icon. Statement
        /// names such as "SELECT" match the first tests.
        /// </summary>
        private void SetDisplayIcon(VEItemUI item)
        {
            if (item.Name.ToLowerInvariant().Contains("select"))
            {
                item.DisplayIcon = VEDisplayIconType.vediStoredProc;
            }
            else if (item.Name.ToLowerInvariant().Contains("delete"))
            {
                item.DisplayIcon = VEDisplayIconType.vediDelete;
            }
            else if (item.Name.ToLowerInvariant().Contains("update"))
            {
                item.DisplayIcon = VEDisplayIconType.vediUpdate;
            }
            else if (item.Name.ToLowerInvariant().Contains("insert"))
            {
                item.DisplayIcon = VEDisplayIconType.vediInsert;
            }
            else if (item.Name.ToLowerInvariant().Contains("assign"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanAssign;
            }
            else if (item.Name.ToLowerInvariant().Contains("merge join"))
            {
                // "merge join" is tested before the plain "merge" test, so a merge join gets its
                // own icon and other merge names fall through to the join icon.
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanMergeJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("merge"))
            {
                item.DisplayIcon = VEDisplayIconType.vediJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("hash match"))
            {
                // Composite names match their physical part first: "Hash Match ( Inner Join )"
                // stops here. "Nested Loops ( Inner Join )" matches none of the earlier tests, so
                // it gets the inner-join icon further down.
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanHashJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("left outer join"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanLeftOuterJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("right outer join"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanRightOuterJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("full outer join"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanFullOuterJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("inner join"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanInnerJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("clustered index seek"))
            {
                // Clustered index seek is tested before key lookup and plain index seek; a renamed
                // "Key Lookup" item fails this test and reaches its own icon below.
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanClusteredIndex;
            }
            else if (item.Name.ToLowerInvariant().Contains("clustered index scan"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanClusteredIndexScan;
            }
            else if (item.Name.ToLowerInvariant().Contains("key lookup"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanKeyLookup;
            }
            else if (item.Name.ToLowerInvariant().Contains("index seek"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanIndexSeek;
            }
            else if (item.Name.ToLowerInvariant().Contains("index scan"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanIndexScan;
            }
            else if (item.Name.ToLowerInvariant().Contains("rid lookup"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanRidLookup;
            }
            else if (item.Name.ToLowerInvariant().Contains("distinct sort"))
            {
                // "distinct sort" is checked before "sort", so "Sort ( Distinct Sort )" gets the
                // distinct-sort icon.
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanDistinctSort;
            }
            else if (item.Name.ToLowerInvariant().Contains("sort"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanSort;
            }
            else if (item.Name.ToLowerInvariant().Contains("compute scalar"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanComputeScalar;
            }
            else if (item.Name.ToLowerInvariant().Contains("filter"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanFilter;
            }
            else if (item.Name.ToLowerInvariant().Contains("top"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanTop;
            }
            else if (item.Name.ToLowerInvariant().Contains("udx"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanTableDefinition;
            }
            else if (item.Name.ToLowerInvariant().Contains("stream aggregate"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanStreamAggregate;
            }
            else if (item.Name.ToLowerInvariant().Contains("table-valued function"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanFunction;
            }
            else if (item.Name.ToLowerInvariant().Contains("table scan"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanTableScan;
            }
            else if (item.Name.ToLowerInvariant().Contains("assert"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanAssert;
            }
            else if (item.Name.ToLowerInvariant().Contains("concate"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanConcat;
            }
            else if (item.Name.ToLowerInvariant().Contains("constant scan"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanConstantScan;
            }
            else if (item.Name.ToLowerInvariant().Contains("index spool"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanIndexSpool;
            }
            else if (item.Name.ToLowerInvariant().Contains("return"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanReturn;
            }
            else if (item.Name.ToLowerInvariant().Contains("sequence"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanSequence;
            }
            else if (item.Name.ToLowerInvariant().Contains("table spool"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanTableSpool;
            }
            else if (item.Name.ToLowerInvariant().Contains("t-sql"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanTSQLScript;
            }
            else if (item.Name.ToLowerInvariant().Contains("alter table"))
            {
                item.DisplayIcon = VEDisplayIconType.vediExecutionPlanTSQLScript;
            }
        }

        /// <summary>
        /// Regroups text into lines of a fixed number of words. It splits on whitespace, assigns
        /// word i to line i / wordsInLine, joins the words of each line with a space, and joins the
        /// lines with Environment.NewLine. "a b c d e" with 2 gives "a b", "c d" and "e" on three
        /// lines.
        /// </summary>
        public string WrapText(string longText, int wordsInLine)
        {
            if (wordsInLine > 0)
            {
                // Split() with no arguments treats every whitespace character as a separator, so
                // runs of spaces or a trailing CR LF produce empty words that still count toward
                // each line's quota.
                return string.Join(Environment.NewLine, from item in longText.Split().Select((string word, int index) => (word, index))
                                                               group item by item.index / wordsInLine into grp
                                                               select string.Join(" ", from x in grp
                                                                                       select x.word));
            }

            // A zero or negative word count returns the text unchanged instead of dividing by zero
            // or grouping by a negative size.
            return longText;
        }
    }
}
