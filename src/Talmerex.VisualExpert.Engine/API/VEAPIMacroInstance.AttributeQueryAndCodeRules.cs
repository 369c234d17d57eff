/*
 * Builds and runs SQL queries against the project database, where each analysis has its own tables
 * (`VeItem_n`, `VeAttribute_n`, `VeLink_n`, with n the analysis id), to fetch code-rule items with
 * their severity, category and HTML description attributes, plus a few item lookups.
 * `GetCodeRules` scopes rules to a tree node and its hierarchy, while `GetAllCodeRulesForProject`
 * scopes them by language-specific display icons. Both run through `VEMacroHelper.ExecuteQuery`,
 * optionally keep only one severity or category, build a display string and sort the list. Every
 * query method opens and disposes its own `SqlConnection` built from the engine's project
 * connection string. The macro execution count is kept in a text file that is read into
 * `macroExecutionCount` and rewritten on demand; file errors are traced, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System.Threading;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIMacroInstance
    {
        /// <summary>
        /// Holds two fragments for callers to splice into a larger query: select columns that each
        /// start with ", " so they can follow an existing column list, and LEFT OUTER JOIN clauses
        /// that each end with a space so they can follow the FROM table.
        /// </summary>
        internal class VEDynamicAttributeQuery
        {
            private StringBuilder _selectQuery = new StringBuilder();
            public StringBuilder SelectQuery { get { return _selectQuery; } }

            private StringBuilder _fromQuery = new StringBuilder();
            public StringBuilder FromQuery { get { return _fromQuery; } }
        }

        /// <summary>
        /// For each attribute type, adds a `&lt;Name&gt;.Value as &lt;Name&gt;_value` column and a
        /// join to `VeAttribute_&lt;AnalyseId&gt;` aliased by the enum name and matched on the item
        /// id and the enum's integer code. The join text refers to the main table as `VeItem`, so
        /// the caller's query must use that name or alias. Each type should appear at most once,
        /// because the enum name is reused as the SQL alias. For example, `CodeRuleSeverity` yields
        /// ", CodeRuleSeverity.Value as CodeRuleSeverity_value".
        /// </summary>
        internal VEDynamicAttributeQuery GetAttributeQuery(VEAttributeType[] attributeTypes)
        {
            VEDynamicAttributeQuery result = new VEDynamicAttributeQuery();
            // An empty array returns two empty builders, so splicing them leaves the caller's
            // query unchanged.
            if (attributeTypes.Length == 0)
                return result;

            for (int i = 0; i < attributeTypes.Length; i++)
            {
                VEAttributeType attributeType = attributeTypes[i];
                result.SelectQuery.Append(", " + attributeType.ToString() + ".Value as " + attributeType.ToString() + "_value");
                // Only the analysis id goes through the `{0}` placeholder; the alias and the
                // attribute code are concatenated directly into the clause.
                result.FromQuery.Append(string.Format("LEFT OUTER JOIN VeAttribute_{0} as " + attributeType.ToString() + " WITH (NOLOCK) on VeItem.Id = " + attributeType.ToString() + ".VeItem_Id and " + attributeType.ToString() + ".VeAttributType = " + (int)attributeType, Engine.AnalyseId));
                result.FromQuery.Append(" ");
            }
            return result;
        }

        /// <summary>
        /// The value is sent as NVarChar text (`Convert.ToString` turns a null object into an empty
        /// string), and the queries compare it with or convert it to hierarchyid on the server
        /// side.
        /// </summary>
        private static SqlParameter CreateHierarchyParameter(string name, object value)
        {
            return new SqlParameter(name, SqlDbType.NVarChar) { Value = Convert.ToString(value) };
        }

        /// <summary>
        /// Get the rules depending of one item (RULE_RELIABILITY_ITEMS, RULE_SECURITY_ITEMS, RULE_EFFICIENCY_ITEMS )
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public List<VEItemUI> GetCodeRules(VEItemUI veitem, Type filterCodeRules, int value)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                // On récupére la description des attributs en HTML
                string attributeDescriptionSelectField = " CodeRuleCategory.Value as CodeRuleCategory_value, ";
                string attributeSeveritySelectField = " CodeRuleSeverity.Value as CodeRuleSeverity_value, ";

                // By default the rules fetched are items whose `DisplayIcon` equals the clicked
                // item's own icon; the two node kinds below replace this icon and narrow the link
                // count.
                int displayIcon = (int)veitem.DisplayIcon;
                bool isCodeRulesNode = false;
                string linkWhere = string.Empty;
                List<SqlParameter> parameters = new List<SqlParameter>();

                // For a coding-rules folder, the query lists folder-icon items and counts only
                // `CodeRule` links whose source lies inside this folder's hierarchy subtree.
                if (veitem.Type == VEItemType.TECHNICAL_CODING_RULES_FOLDER)
                {
                    isCodeRulesNode = true;
                    displayIcon = (int)VEDisplayIconType.Folder;
                    linkWhere = " And VELinks.Source_Id.IsDescendantOf(@hierarchyId) = 1 ";
                    parameters.Add(CreateHierarchyParameter("@hierarchyId", veitem.HierarchyId));
                }
                else if (veitem.Type == VEItemType.CODING_RULES_DEFINITION || veitem.Type == VEItemType.CUSTOM_CODING_RULES_DEFINITION)
                {
                    isCodeRulesNode = true;
                    displayIcon = veitem.Type == VEItemType.CODING_RULES_DEFINITION ? (int)VEDisplayIconType.CodeRuleRoot : (int)VEDisplayIconType.CustomCodeRuleRoot;
                    string serverNodeHierarchyId = string.Empty;
                    int serverNodeDisplayIcon = -1;
                    VECodeRulesSummaryManager.GetServerNodeHierarchyId(sqlConnection.ConnectionString, veitem, Engine.AnalyseId, out serverNodeHierarchyId, out serverNodeDisplayIcon);
                    // Both parameters must be present because the link filter below refers to both
                    // names; an empty server hierarchy id is still sent as an empty string.
                    linkWhere = " And (VELinks.Source_Id.IsDescendantOf(@hierarchyId) = 1 or VELinks.Source_Id.IsDescendantOf(@serverNodeHierarchyId) = 1)";
                    parameters.Add(CreateHierarchyParameter("@hierarchyId", veitem.HierarchyId));
                    parameters.Add(CreateHierarchyParameter("@serverNodeHierarchyId", serverNodeHierarchyId));
                }

                // Placeholders: {0} is the analysis id, {1} the display icon, {2} and {3} the
                // severity and category columns (each with a trailing comma before
                // `HtmlDescription`), {4} the link filter, {5} the `CodeRule` link type, and {6}
                // to {8} the attribute codes. `Description` is the per-item count of matching
                // `CodeRule` links, or 0 when an item has none. For other item types {4} is empty,
                // so every `CodeRule` link is counted.
                string query =
                    @"SELECT I.Id.ToString() as IdString, I.Id, I.Name, ISNULL(Links.Description, 0) as [Description], I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.ParserId, I.Level, 
                                    {2} {3}
	                                HtmlDescription.Value as HtmlDescription_value
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 
	                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as HtmlDescription WITH (NOLOCK) on I.Id = HtmlDescription.VeItem_Id and HtmlDescription.VeAttributType = {6} 
                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleSeverity WITH (NOLOCK) on I.Id = CodeRuleSeverity.VeItem_Id and CodeRuleSeverity.VeAttributType = {7} 	                                
                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleCategory WITH (NOLOCK) on I.Id = CodeRuleCategory.VeItem_Id and CodeRuleCategory.VeAttributType = {8}                                    
                                    LEFT OUTER JOIN
	                                    (SELECT ISNULL(COUNT(VELinks.Id), 0) as Description, VELinks.Destination_Id 
                                        FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
		                                WHERE VELinks.VeLinkType_Id = {5}
                                               {4}
                                        GROUP BY VELinks.Destination_Id) As Links ON Links.Destination_Id = I.Id 
                                WHERE I.DisplayIcon = {1}                                                                         
                                ORDER BY I.Name";
                query = string.Format(query, Engine.AnalyseId, displayIcon, attributeSeveritySelectField, attributeDescriptionSelectField, linkWhere, (int)VELinkType.CodeRule, (int)VEAttributeType.HtmlDescription, (int)VEAttributeType.CodeRuleSeverity, (int)VEAttributeType.CodeRuleCategory);

                sqlConnection.Open();
                // The three attribute types passed here match the `_value` columns selected above;
                // `parameters` is empty unless one of the two node branches filled it.
                result = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, Engine.AnalyseId), sqlConnection, query, CancellationToken.None, false, false, true, false, new VEAttributeType[] { VEAttributeType.HtmlDescription, VEAttributeType.CodeRuleCategory, VEAttributeType.CodeRuleSeverity }, parameters.ToArray());

                // On filtre les codeRules sur un type précis si on en a besoin
                List<VEItemUI> filteredResult = new List<VEItemUI>();
                // The filter type is chosen by its simple name. Only `VERuleImpactLevel` (matched
                // against severity) and `VERuleType` (matched against category) are handled; any
                // other non-null type keeps no items. Rules whose attribute text fails
                // `Enum.TryParse` are dropped; numeric text also parses. Example: with
                // `VERuleImpactLevel` and value 2, only rules whose severity parses to the member
                // with integer 2 are kept.
                if (null != filterCodeRules)
                {
                    foreach (VEItemUI codeRules in result)
                    {
                        if (isCodeRulesNode)
                        {
                            codeRules.Tag = veitem.HierarchyId;
                        }
                        if (filterCodeRules.Name == "VERuleImpactLevel")
                        {
                            VERuleImpactLevel ruleImpactLevel = default(VERuleImpactLevel);
                            if (Enum.TryParse<VERuleImpactLevel>(codeRules.GetAttribute(VEAttributeType.CodeRuleSeverity), out ruleImpactLevel))
                            {
                                if ((int)ruleImpactLevel == value)
                                {
                                    filteredResult.Add(codeRules);
                                }
                            }
                        }
                        else if (filterCodeRules.Name == "VERuleType")
                        {
                            VERuleType ruleType = default(VERuleType);
                            if (Enum.TryParse<VERuleType>(codeRules.GetAttribute(VEAttributeType.CodeRuleCategory), out ruleType))
                            {
                                if ((int)ruleType == value)
                                {
                                    filteredResult.Add(codeRules);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no filter, the query result list itself is returned and decorated in
                    // place.
                    filteredResult = result;
                }

                foreach (VEItemUI codeRules in filteredResult)
                {
                    // For folder and definition nodes, each returned rule's `Tag` holds the
                    // queried node's hierarchy id; for other item types `Tag` is not touched.
                    if (isCodeRulesNode)
                    {
                        codeRules.Tag = veitem.HierarchyId;
                    }
                    // A failed parse leaves the enum at its default (integer 0), so rules without
                    // a category or severity still get a display string, showing that default.
                    VERuleType ruleType = default(VERuleType);
                    Enum.TryParse<VERuleType>(codeRules.GetAttribute(VEAttributeType.CodeRuleCategory), out ruleType);
                    VERuleImpactLevel severity = default(VERuleImpactLevel);
                    Enum.TryParse<VERuleImpactLevel>(codeRules.GetAttribute(VEAttributeType.CodeRuleSeverity), out severity);
                    // Display format is the description, a tab, a space, then category and
                    // severity joined by " - "; e.g. description "3" gives "3\t " followed by the
                    // category name, " - " and the severity name.
                    codeRules.DescriptionDisplay = string.Format("{0}\t {1} - {2}", codeRules.Description, ruleType, severity);
                }
                // The list is sorted again in memory after the SQL `ORDER BY I.Name`, so the final
                // order comes from `SortByDisplayIconAndName`.
                filteredResult.SortByDisplayIconAndName();

                return filteredResult;
            }
        }
        /// <summary>
        /// Get all the code rules of the project for the applicable languages
        /// </summary>
        /// <returns></returns>
        public List<VEItemUI> GetAllCodeRulesForProject(IEnumerable<VELanguage> applicableLanguages, Type filterCodeRules, int value)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                // On récupére la description des attributs en HTML
                string attributeDescriptionSelectField = " CodeRuleCategory.Value as CodeRuleCategory_value, ";
                string attributeSeveritySelectField = " CodeRuleSeverity.Value as CodeRuleSeverity_value, ";

                // Only Cobol, Java and C# map to rule icons; other languages in
                // `applicableLanguages` add nothing.
                List<int> displayIconList = new List<int>();
                if (applicableLanguages.Contains(VELanguage.Cobol))
                {
                    displayIconList.Add((int)VEDisplayIconType.CobolCodeRule);
                }
                if (applicableLanguages.Contains(VELanguage.Java))
                {
                    displayIconList.Add((int)VEDisplayIconType.JavaCodeRule);
                }
                if (applicableLanguages.Contains(VELanguage.CSharp))
                {
                    displayIconList.Add((int)VEDisplayIconType.CSharpCodeRule);
                }

                // If none of Cobol, Java or C# is in the applicable languages, this list is empty
                // and no rule can match, so an empty list is returned without querying.
                if (displayIconList.Count == 0)
                {
                    return result;
                }
                // The icons are joined into the text of the SQL `IN` list; e.g. Cobol plus C# give
                // the two icon integers separated by ", ".
                string MachineLearningRuleID = String.Join(", ", displayIconList);

                // Same shape as the `GetCodeRules` query, but with no hierarchy filter: every
                // `CodeRule` link to an item counts toward `Description`. The placeholders shift:
                // {1} is the icon list, {4} the link type, and {5} to {7} the attribute codes.
                string query =
                    @"SELECT I.Id.ToString() as IdString, I.Id, I.Name, ISNULL(Links.Description, 0) as [Description], I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, I.ParserId,
                                    {2} {3}
	                                HtmlDescription.Value as HtmlDescription_value
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 
	                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as HtmlDescription WITH (NOLOCK) on I.Id = HtmlDescription.VeItem_Id and HtmlDescription.VeAttributType = {5} 
                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleSeverity WITH (NOLOCK) on I.Id = CodeRuleSeverity.VeItem_Id and CodeRuleSeverity.VeAttributType = {6} 	                                
                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as CodeRuleCategory WITH (NOLOCK) on I.Id = CodeRuleCategory.VeItem_Id and CodeRuleCategory.VeAttributType = {7}                                    
                                    LEFT OUTER JOIN
	                                    (SELECT ISNULL(COUNT(VELinks.Id), 0) as Description, VELinks.Destination_Id 
                                        FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
		                                WHERE VELinks.VeLinkType_Id = {4}
                                        GROUP BY VELinks.Destination_Id) As Links ON Links.Destination_Id = I.Id 
                                WHERE I.DisplayIcon IN ( {1} )                                                                       
                                ORDER BY I.Name";
                query = string.Format(query, Engine.AnalyseId, MachineLearningRuleID, attributeSeveritySelectField, attributeDescriptionSelectField, (int)VELinkType.CodeRule, (int)VEAttributeType.HtmlDescription, (int)VEAttributeType.CodeRuleSeverity, (int)VEAttributeType.CodeRuleCategory);

                sqlConnection.Open();
                // This query uses no SQL parameters, so none are passed.
                result = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, Engine.AnalyseId), sqlConnection, query, CancellationToken.None, false, false, true, false, new VEAttributeType[] { VEAttributeType.HtmlDescription, VEAttributeType.CodeRuleCategory, VEAttributeType.CodeRuleSeverity });

                // On filtre les codeRules sur un type précis si on en a besoin
                List<VEItemUI> filteredResult = new List<VEItemUI>();
                // Same filter rules as in `GetCodeRules`: an unrecognised filter type name keeps
                // nothing, and an unparsable attribute drops the rule. `Tag` is never set in this
                // method.
                if (null != filterCodeRules)
                {
                    foreach (VEItemUI codeRules in result)
                    {
                        if (filterCodeRules.Name == "VERuleImpactLevel")
                        {
                            VERuleImpactLevel ruleImpactLevel = default(VERuleImpactLevel);
                            if (Enum.TryParse<VERuleImpactLevel>(codeRules.GetAttribute(VEAttributeType.CodeRuleSeverity), out ruleImpactLevel))
                            {
                                if ((int)ruleImpactLevel == value)
                                {
                                    filteredResult.Add(codeRules);
                                }
                            }
                        }
                        else if (filterCodeRules.Name == "VERuleType")
                        {
                            VERuleType ruleType = default(VERuleType);
                            if (Enum.TryParse<VERuleType>(codeRules.GetAttribute(VEAttributeType.CodeRuleCategory), out ruleType))
                            {
                                if ((int)ruleType == value)
                                {
                                    filteredResult.Add(codeRules);
                                }
                            }
                        }
                    }
                }
                else
                {
                    filteredResult = result;
                }

                // Parse failures fall back to the enum defaults here as well, so every rule gets a
                // `DescriptionDisplay`.
                foreach (VEItemUI codeRules in filteredResult)
                {
                    VERuleType ruleType = default(VERuleType);
                    Enum.TryParse<VERuleType>(codeRules.GetAttribute(VEAttributeType.CodeRuleCategory), out ruleType);
                    VERuleImpactLevel severity = default(VERuleImpactLevel);
                    Enum.TryParse<VERuleImpactLevel>(codeRules.GetAttribute(VEAttributeType.CodeRuleSeverity), out severity);
                    codeRules.DescriptionDisplay = string.Format("{0}\t {1} - {2}", codeRules.Description, ruleType, severity);
                }
                filteredResult.SortByDisplayIconAndName();

                return filteredResult;
            }
        }


        #region VEAPIMacroInstance Helper  

        /// <summary>
        /// Overwrites the whole file (append is false) with the count as text. `Encoding.UTF8`
        /// writes a byte-order mark, which the default `StreamReader` in `GetMacroExecutionCount`
        /// detects and skips. Any I/O exception is traced and swallowed, so the caller continues.
        /// </summary>
        private void UpdateMacroExecutionCountFile(int count)
        {
            try
            {
                string filePath = VEFileSystemHelper.GetMacroExecutionCountFile();
                using (var file = new StreamWriter(filePath, false, Encoding.UTF8))
                {
                    file.Write(count);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Loads the first line of the count file into `macroExecutionCount`. A missing file leaves
        /// the field unchanged. An empty file makes `ReadLine` return null, and `int.Parse` then
        /// throws; that exception, and a format error from non-numeric text, are caught and traced,
        /// so the field keeps its previous value.
        /// </summary>
        private void GetMacroExecutionCount()
        {
            try
            {
                if (File.Exists(VEFileSystemHelper.GetMacroExecutionCountFile()))
                {
                    using (StreamReader reader = new StreamReader(VEFileSystemHelper.GetMacroExecutionCountFile()))
                    {
                        macroExecutionCount = int.Parse(reader.ReadLine());
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion VEAPIMacroInstance Helper

        /// <summary>
        /// The context is built from the given `analyseId`, not the engine's current analysis, so
        /// items from another analysis's tables can be looked up.
        /// </summary>
        public VEItemUI GetVEItemByParserId(int analyseId, string parserId)
        {
            using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                sqlConnection.Open();

                return VEMacroHelper.GetVeItemByParseId(parserId, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, analyseId), sqlConnection, CancellationToken.None);
            }

        }

        public List<VEItemUI> GetVEItemByParserIds(int analyseId, List<string> parserIds)
        {
            using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                sqlConnection.Open();

                // The connection is already open at this point; a null or empty id list skips the
                // query and returns a new empty list.
                if (VECommonHelper.IsNullOrEmpty(parserIds))
                {
                    return new List<VEItemUI>();
                }

                return VEMacroHelper.GetVeItemByParseIds(parserIds, new VEExecuteQueryContext(_engine.MasterDatabaseId, _engine.CurrentProject.Id, analyseId), sqlConnection, CancellationToken.None);
            }

        }

        /// <summary>
        /// Returns the first item, by name, that is the source of a `CodeRule` link pointing at
        /// `item`. The NVarChar hierarchy text is compared with the hierarchyid `Destination_Id`
        /// column on the server. Returns null when there is no such link, and also after any
        /// exception, which is traced.
        /// </summary>
        public VEItemUI GetBodyForInterfaceItem(VEItemUI item, int analyseId)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    sqlConnection.Open();

                    //Select stuff
                    List<VEItemUI> result = new List<VEItemUI>();
                    // `DISTINCT` guards against one source item appearing once per link when it
                    // has several `CodeRule` links to the same destination.
                    string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @hierarchyId
                            AND VELinks.VeLinkType_Id = {1} 
                            ORDER BY Name";
                    query = string.Format(query, analyseId, (int)VELinkType.CodeRule);

                    List<VEItemUI> veItemList = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, analyseId), sqlConnection, query, CancellationToken.None, false, CreateHierarchyParameter("@hierarchyId", item.HierarchyId));
                    return veItemList.FirstOrDefault();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }


        /// <summary>
        /// Finds an item of `itemType` in the subtree of `item` in the given analysis. `vi` is
        /// matched through the text form of its hierarchy id. `IsDescendantOf` is also true for a
        /// node itself, so `item` can be returned when it has the requested type. Without an `ORDER
        /// BY`, which match comes first is not defined. Returns null when there is no match or
        /// after a traced exception.
        /// </summary>
        internal VEItemUI GetChildrenOfType(int analyseId, VEItemUI item, VEItemType itemType)
        {

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    sqlConnection.Open();

                    //Select stuff
                    List<VEItemUI> result = new List<VEItemUI>();
                    string query =
                                    @"Select vii.*
                                    From VeItem_{0} vi
                                    Inner Join VeItem_{0} vii on vii.Id.IsDescendantOf(vi.Id) = 1 and vii.VeItemType_Id = {1}
                                    Where vi.Id.ToString() = @hierarchyId";
                    // Only the analysis id and the item type's integer are formatted into the
                    // text; the hierarchy id is sent as a parameter.
                    query = string.Format(query, analyseId, (int)itemType);

                    List<VEItemUI> veItemList = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(Engine.MasterDatabaseId, Engine.CurrentProject.Id, analyseId), sqlConnection, query, CancellationToken.None, false, CreateHierarchyParameter("@hierarchyId", item.HierarchyId));
                    return veItemList.FirstOrDefault();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }



    }
}
