/*
 * Builds information about items for display: a container's contents through the macro pipeline,
 * and tooltip text assembled from SQL queries against per-analysis tables. GetItemsByContainer
 * sorts the macros by Priority, picks the first that accepts the element and returns the children
 * of its first result. GetInformation wraps GetInformationCore with a fallback tooltip. The three
 * tooltip helpers share a pattern: each takes a caller-owned SqlCommand, overwrites its
 * CommandText and parameters, reads rows into local strings or dictionaries, and returns plain
 * multi-line text. Every table name gets Engine.AnalyseId as a suffix, so each query reads only
 * the current analysis' VeItem, VeLink and VeAttribute tables.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Text;

namespace Talmerex.VisualExpert.Engine.API
{

    public sealed partial class VEAPIMacroInstance
    {
        /// <summary>
        /// Returns the child items of a container element. The list is empty when no macro can
        /// answer or the chosen macro yields nothing, and the element itself is not part of the
        /// returned list.
        /// </summary>
        public List<VEItemUI> GetItemsByContainer(VEItemUI element)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            result.Add(element);

            List<VEMacroBase> allMacros = GetAllMacros();
            // Sorts in ascending Priority order, so a macro with Priority 1 is tried before one
            // with Priority 5.
            allMacros.Sort(delegate (VEMacroBase X, VEMacroBase Y)
            {
                return X.Priority - Y.Priority;
            });

            // Only the first macro in that order whose CanGetVeItemContains accepts the element is
            // used; later macros are ignored even if they would also accept it.
            IVEMacro vEMacro = allMacros.FirstOrDefault((VEMacroBase X) => X.CanGetVeItemContains(element));
            List<VEItemUI> items = new List<VEItemUI>();
            if (vEMacro == null) return items;

            // The macro receives the value returned by CloneToVEItemUI rather than the caller's
            // element.
            VEItemUI clone = element.CloneToVEItemUI();
            IEnumerable<VEItemMacroUI> preResult = GetResult(vEMacro, clone);

            // Only the first result's VeItemChildren are returned; any further results in the
            // sequence are dropped.
            if (preResult.Count() == 0) return items;

            VEItemMacroUI finalResult = preResult.ElementAt(0);
            return finalResult.VeItemChildren.ToList();
        }


        /// <summary>
        /// Exceptions from GetInformationCore do not reach the caller: they are written through
        /// VETraceHelper and replaced by an object whose only set field is a fixed "not available"
        /// tooltip.
        /// </summary>
        public VEElementInformation GetInformation(IVEUIElement element)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            VEElementInformation result = null;
            try
            {
                result = GetInformationCore(element);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                result = new VEElementInformation
                {
                    ToolTip = "Information Not available"
                };
            }
            return result;
        }

        /// <summary>
        /// Lists the objects a synonym points to. Each VeLink whose source is the item leads to a
        /// destination item, and only destinations with SourceCodeExtracted_Id above zero are kept.
        /// Each target adds three lines (alias name, full name, friendly type name), so two targets
        /// give six lines; no matching link gives an empty string.
        /// </summary>
        private string GenerateSynonymsTooltipInfo(SqlCommand cmd, VEItemUI item, VEToolTipInformation tooltipInfo)
        {
            StringBuilder sbInfo = new StringBuilder();

            // The analysis id is interpolated into the table names, while the item id travels as a
            // parameter; DISTINCT collapses identical destination rows reached through more than
            // one link.
            cmd.CommandText = $@"Select Distinct(vif.Id)
      ,viF.[Name]
      ,viF.[Description]
      ,viF.[Level]
      ,viF.[VeItemType_Id]
      ,viF.[Fullname]
  FROM [dbo].[VeItem_{Engine.AnalyseId}] vi
  Inner Join [dbo].[VeLink_{Engine.AnalyseId}] vl on vl.Source_Id = vi.Id
  Inner Join [dbo].[VeItem_{Engine.AnalyseId}] viF on viF.Id = vl.Destination_Id
  Where vi.Id.ToString() = @VeItemId and viF.SourceCodeExtracted_Id > 0";
            // The command is reused across queries, so parameters from an earlier use are removed
            // before @VeItemId is added.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));

            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        VEItemUI veItem = new VEItemUI();

                        veItem.HierarchyId = Convert.ToString(reader["Id"]);
                        veItem.Name = Convert.ToString(reader["Name"]);
                        // VeItemType_Id is cast straight to VEItemType, so the stored integers
                        // must match that enum's values.
                        veItem.Type = (VEItemType)Convert.ToInt32(reader["VeItemType_Id"]);
                        veItem.Description = Convert.ToString(reader["Description"]);
                        veItem.Level = Convert.ToInt32(reader["Level"]);
                        veItem.FullName = Convert.ToString(reader["Fullname"]);

                        if (veItem != null)
                        {
                            sbInfo.AppendLine($"Synonym: Alias for {veItem.Name}");
                            sbInfo.AppendLine($"• Target Object: {veItem.FullName}");
                            sbInfo.AppendLine($"• Target Type: {VEUserFriendlynessHelper.GetUserFriendlyTypeName(veItem.Type)}");
                        }
                    }
                }
            }            

            return sbInfo.ToString();
        }

        /// <summary>
        /// Builds a three-line code-rule tooltip: the item's FullName, then the risk category and
        /// severity read from the VeAttribute table. An attribute with no row prints as an empty
        /// value after the equals sign, e.g. "Code Rule Severity = ".
        /// </summary>
        private string GenerateCodeRuleTooltipInfo(SqlCommand cmd, VEItemUI item, VEToolTipInformation tooltipInfo)
        {
            StringBuilder sbInfo = new StringBuilder();
            int[] attributeTypes = { (int)VEAttributeType.IdGraphCodeRule, (int)VEAttributeType.IdGraphCodeRiskCategory, (int)VEAttributeType.IdGraphCodeSeverity };	
		    // The enum values become a literal IN list such as "a,b,c" that is formatted into the
		    // SQL text.
		    string commaSeparatedAttributeTypes = string.Join(",", attributeTypes);
            cmd.CommandText = @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId
                                AND VeAttribut.VeAttributType in ({1})";
            // Placeholder 0 takes the analysis id for the table suffix and placeholder 1 the IN
            // list; @VeItemId stays a real parameter.
            cmd.CommandText = string.Format(cmd.CommandText, Engine.AnalyseId, commaSeparatedAttributeTypes);
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));

            Dictionary<VEAttributeType, object> dictionary = new Dictionary<VEAttributeType, object>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Keyed by attribute type; a second row with the same type for this item
                        // makes Dictionary.Add throw ArgumentException.
                        dictionary.Add((VEAttributeType)reader[0], reader[1]);
                    }
                }
            }

            object o = new object();
            sbInfo.AppendLine(string.Format("Code Rule = {0}", item.FullName));
            string ruleCategory = string.Empty;
            if (dictionary.TryGetValue(VEAttributeType.IdGraphCodeRiskCategory, out o))
                ruleCategory = System.Convert.ToString(o);
            sbInfo.AppendLine(string.Format("Code Rule Category = {0}", ruleCategory));

            string ruleSeverity = string.Empty;
            if (dictionary.TryGetValue(VEAttributeType.IdGraphCodeSeverity, out o))
                ruleSeverity = System.Convert.ToString(o);
            sbInfo.AppendLine(string.Format("Code Rule Severity = {0}", ruleSeverity));         

            return sbInfo.ToString();
        }

        /// <summary>
        /// Builds the tooltip for source-code items and chooses the layout by item.Type. It always
        /// starts with the friendly name of the display icon on its own line; several branches
        /// later replace that line ending so the next text continues on the same line or after a
        /// comma. Files get path, date and size attributes, and unknown files get their name. All
        /// other types get a description built from their ancestors in the VeItem hierarchy, plus
        /// type-specific links or attributes.
        /// </summary>
        private string GeneratePLSQLTooltipInfo(SqlCommand cmd, VEItemUI item, VEToolTipInformation tooltipInfo)
        {
            StringBuilder sbInfo = new StringBuilder();
            sbInfo.AppendLine(VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(item.DisplayIcon));
            // Text with Name, Database and Schema

            if (item.Type == VEItemType.File)
            {
                // Only the header line ends with a newline at this point, so this turns "TypeName"
                // plus newline into "TypeName ItemName" plus newline.
                sbInfo.Replace(Environment.NewLine, " " + item.Name + Environment.NewLine);

                //Attribute types
                VEAttributeType[] attributeTypes = { VEAttributeType.Size, VEAttributeType.PhysicalFullPath, VEAttributeType.ModificationDate };

                string commaSeparatedAttributeTypes = string.Empty;
                foreach (VEAttributeType attributeType in attributeTypes)
                {
                    // Builds the IN list by hand with a trailing comma that TrimEnd removes, so
                    // three types give "a,b,c".
                    commaSeparatedAttributeTypes += ((int)attributeType).ToString() + ",";
                }
                commaSeparatedAttributeTypes = commaSeparatedAttributeTypes.TrimEnd(',');

                cmd.CommandText = @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId
                                AND VeAttribut.VeAttributType in ({1})";
                cmd.CommandText = string.Format(cmd.CommandText, Engine.AnalyseId, commaSeparatedAttributeTypes);
                // Parameters are added without Clear here, so this branch expects the command to
                // arrive with no VeItemId parameter already set.
                cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));

                Dictionary<VEAttributeType, object> dictionary = new Dictionary<VEAttributeType, object>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            dictionary.Add((VEAttributeType)reader[0], reader[1]);
                        }
                    }
                }
                object o = new object();
                string fileFullPath = string.Empty;
                // Output order is path, modification date, size, whatever the order of the
                // requested types; absent attributes print as empty values.
                if (dictionary.TryGetValue(VEAttributeType.PhysicalFullPath, out o))
                    fileFullPath = System.Convert.ToString(o);
                sbInfo.AppendLine(string.Format("Fullpath = {0}", fileFullPath));

                string fileDateMaj = string.Empty;
                if (dictionary.TryGetValue(VEAttributeType.ModificationDate, out o))
                    fileDateMaj = System.Convert.ToString(o);
                sbInfo.AppendLine(string.Format("Modification date = {0}", fileDateMaj));

                string fileSize = string.Empty;
                if (dictionary.TryGetValue(VEAttributeType.Size, out o))
                    fileSize = System.Convert.ToString(o);
                sbInfo.AppendLine(string.Format("Size = {0}", fileSize));

                return sbInfo.ToString();
            }
            else if (item.Type == VEItemType.UnkownFile)
            {
                // Unknown files show only the header line and the item name.
                sbInfo.AppendLine(item.Name);
                return sbInfo.ToString();
            }
            else
            {
                VEAttributeType[] attributeTypes = { VEAttributeType.IdGraphParameter, VEAttributeType.Accessors, VEAttributeType.ReturnType };
                // GetAttributeQuery supplies SelectQuery and FromQuery fragments that are spliced
                // into the select list and the FROM clause, so the requested attributes come back
                // as extra columns that GetVEItem reads with the same type array.
                VEAPIMacroInstance.VEDynamicAttributeQuery elementAttributeQuery = GetAttributeQuery(attributeTypes);

                // Selects the item's ancestors, the item included because a hierarchyid counts as
                // its own descendant. They are limited to those at or below the level of the
                // schema ancestor, plus the database ancestor. Each scalar subquery must find at
                // most one matching ancestor, or SQL Server raises an error. With no schema
                // ancestor, the level comparison is never true and only the database row can
                // match.
                cmd.CommandText = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, 
                                    VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, 
                                    VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " + elementAttributeQuery.SelectQuery + @" FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) " + elementAttributeQuery.FromQuery + @" WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 
                                AND (VeItem.Level >= 
	                                    (SELECT Level 
	                                    FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) 
	                                    WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 
	                                    AND DisplayIcon IN ({1}, {2}))) 
                                    OR 
                                    (VeItem.Id =
                                        (SELECT Id 
                                        FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) 
                                        WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 
                                        AND DisplayIcon IN ({3}, {4}))) ";

               
                // Placeholder 0 is the analysis id, 1 and 2 are the two schema icon values, and 3
                // and 4 are the two database icon values.
                cmd.CommandText = string.Format(cmd.CommandText, Engine.AnalyseId, (int)VEDisplayIconType.Schema, (int)VEDisplayIconType.SchemaUnknownForNoSchema, (int)VEDisplayIconType.Database, (int)VEDisplayIconType.DatabaseUnknownForNoDatabase);
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
                string databaseName = string.Empty;
                string schemaName = string.Empty;
                string itemName = string.Empty;
                string itemType = string.Empty;
                string packageName = string.Empty;
                string itemParentType = string.Empty;
                string itemParentName = string.Empty;
                Dictionary<VEAttributeType, string> propsFromSql = new Dictionary<VEAttributeType, string>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VEItemUI veItem = GetVEItem(reader, attributeTypes);
                            // Only the row for the item itself supplies the attribute values later
                            // used for the Type and Value lines; ancestor rows contribute only
                            // names.
                            if(veItem.HierarchyId.Equals(item.HierarchyId))
                                propsFromSql = veItem.Attributes;
                            // The query has no ORDER BY, so when several rows match a category,
                            // the name from the last row read is kept.
                            if (veItem.DisplayIcon == VEDisplayIconType.Database || veItem.DisplayIcon == VEDisplayIconType.DatabaseUnknownForNoDatabase)
                            {
                                databaseName = veItem.Name;
                            }
                            else if (veItem.DisplayIcon == VEDisplayIconType.Schema || veItem.DisplayIcon == VEDisplayIconType.SchemaUnknownForNoSchema)
                            {
                                schemaName = veItem.Name;
                            }
                            else if (veItem.Type == VEItemType.Package)//sometimes the package name has the siffix .[BODY] or .[SPEC], need to create this part to search for the true item which is the function
                            {
                                packageName = veItem.Name;
                            }
                            // The parent is the row exactly one level above, e.g. an item at Level
                            // 5 takes its parent from the Level 4 row.
                            if (veItem.Level == item.Level - 1)
                            {
                                itemParentName = veItem.Name;
                                itemParentType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(veItem.DisplayIcon);
                            }
                        }
                    }
                }

                // With a package ancestor the display name becomes "Package.Parent"; otherwise it
                // is just the parent name.
                if (!string.IsNullOrWhiteSpace(packageName))
                    itemName = string.Format("{0}.{1}", packageName, itemParentName);
                else
                    itemName = itemParentName;

                if (item.Type == VEItemType.Function || item.Type == VEItemType.DB_Function)
                {
                    // Functions show only their database; the steps and shell scripts in the next
                    // branch show only their schema.
                    sbInfo.AppendLine(string.Format("defined in database “{0}”", databaseName));
                }
                else if (item.Type == VEItemType.Step || item.Type == VEItemType.ShellScript || item.Type == VEItemType.ShellScriptFile)
                {
                    sbInfo.AppendLine(string.Format("defined in schema “{0}”", schemaName));
                }
                else if (item.Type == VEItemType.Transaction || item.Type == VEItemType.TransactionFile)
                {
                    // Removing the header's line ending lets the parent phrase follow on the same
                    // line, giving "<type> of the <parent type> “<parent>”".
                    sbInfo.Replace(Environment.NewLine, "");

                    if (!string.IsNullOrEmpty(itemParentName))
                        sbInfo.AppendLine(string.Format(" of the {0} “{1}”", itemParentType, itemParentName));
                    if (!string.IsNullOrWhiteSpace(databaseName))
                        sbInfo.AppendLine(string.Format("defined in database “{0}”", databaseName));
                }
                else if (item.Type == VEItemType.Variable)//VEItemType.Variable special parent, need info about package
                {
                    if (!string.IsNullOrEmpty(itemParentName))
                        sbInfo.AppendLine(string.Format("defined in the {0} “{1}”", itemParentType, itemParentName));
                    // The package line is skipped when the parent is itself the package, so the
                    // package is not named twice; the comparison is against the friendly text
                    // "Package".
                    if (!itemParentType.Equals("Package"))
                    {
                        if (!string.IsNullOrEmpty(packageName))
                            sbInfo.AppendLine(string.Format("of Package {0}", packageName));
                    }
                }
                else if (item.Type == VEItemType.Package || item.Type == VEItemType.Declare || item.Type == VEItemType.Dates)
                {
                    string bodyName = string.Empty;
                    // Looks up an item whose TS_InterfaceBody_Reference link points at this one;
                    // TOP 1 without ORDER BY keeps one unspecified match when there are several.
                    cmd.CommandText = string.Format(@"SELECT TOP 1 VeItem.Name
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            WHERE VELinks.Destination_Id = @VeItemId
                                AND VELinks.VeLinkType_Id = @VeLinkType", Engine.AnalyseId);
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
                    cmd.Parameters.Add(new SqlParameter("VeLinkType", (int)VELinkType.TS_InterfaceBody_Reference));
                    // ExecuteScalar returns null when nothing matches, and Convert.ToString turns
                    // that into an empty string, which leaves out the "Body of the" line.
                    bodyName = System.Convert.ToString(cmd.ExecuteScalar());
                    if (!string.IsNullOrEmpty(bodyName))
                        sbInfo.AppendLine(string.Format("Body of the {0} {1}", VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(item.DisplayIcon), bodyName));

                    // itemParentName here is the bare parent name, without the package prefix used
                    // in itemName.
                    if (!string.IsNullOrEmpty(itemParentName))
                        sbInfo.AppendLine(string.Format("defined in {0}", itemParentName));
                }
                else if (item.Type == VEItemType.Cursor || item.Type == VEItemType.Analytic_Function || item.Type == VEItemType.PBQuery)
                {
                    string interfaceName = string.Empty;
                    // Uses the same link type as the package branch but follows it the other way:
                    // the item is the link's source and the name comes from its destination.
                    cmd.CommandText = string.Format(@"SELECT TOP 1 VeItem.Name
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id  
                            WHERE VELinks.Source_Id = @VeItemId
                                AND VELinks.VeLinkType_Id = @VeLinkType", Engine.AnalyseId);
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
                    cmd.Parameters.Add(new SqlParameter("VeLinkType", (int)VELinkType.TS_InterfaceBody_Reference));
                    interfaceName = System.Convert.ToString(cmd.ExecuteScalar());
                    if (!string.IsNullOrEmpty(interfaceName))
                        sbInfo.AppendLine(string.Format("Interface of the {0} {1}", VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(item.DisplayIcon), interfaceName));

                    if (!string.IsNullOrEmpty(itemParentName))
                        sbInfo.AppendLine(string.Format("defined in {0}", itemParentName));
                }
                else if (item.Type == VEItemType.ParameterAnon)
                {
                    // Starts as an empty item so that the checks below still run when the link
                    // query returns no row.
                    VEItemUI result = new VEItemUI();
                    VEAttributeType[] attributeTypesResult = { VEAttributeType.Fullname, VEAttributeType.ArgumentsString };

                    elementAttributeQuery = GetAttributeQuery(item, attributeTypesResult);

                    // Follows PL_InterfaceBody_Reference links from this item. Because of ORDER BY
                    // Name and the loop below, which overwrites result on every row, the
                    // alphabetically last target is kept.
                    cmd.CommandText = string.Format(@"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " + elementAttributeQuery.SelectQuery + @" FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                    LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id " + elementAttributeQuery.FromQuery + @" WHERE VELinks.Source_Id = @VeItemId
                                    AND VELinks.VeLinkType_Id = @VeLinkType 
                                ORDER BY Name", Engine.AnalyseId);
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
                    cmd.Parameters.Add(new SqlParameter("VeLinkType", (int)VELinkType.PL_InterfaceBody_Reference));
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                result = GetVEItem(reader, attributeTypesResult);
                            }
                        }
                    }
                    // The name and trigger text are appended to the header line, giving "<type>
                    // <name> ; <text>".
                    sbInfo.Replace(Environment.NewLine, "");
                    string name = string.Empty;
                    string simplifiedFullname = string.Empty;

                    if (result.Attributes != null)
                    {
                        if (result.Attributes.Count > 0)
                        {
                            if (result.Attributes[VEAttributeType.Fullname] != null) name = System.Convert.ToString(result.Attributes[VEAttributeType.Fullname]);
                            if (result.Attributes[VEAttributeType.ArgumentsString] != null) simplifiedFullname = System.Convert.ToString(result.Attributes[VEAttributeType.ArgumentsString]);
                            // Both values are trimmed and lowercased only when both are present.
                            // The argument text is then cut at its first newline or, failing that,
                            // at " on", so "x on y" becomes "x".
                            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(simplifiedFullname))
                            {
                                name = name.Trim().ToLower();
                                if (simplifiedFullname.IndexOf("\n") > 0)
                                {
                                    simplifiedFullname = simplifiedFullname.Trim().ToLower();
                                    simplifiedFullname = simplifiedFullname.Substring(0, simplifiedFullname.IndexOf("\n"));
                                }
                                else
                                {
                                    simplifiedFullname = simplifiedFullname.Trim().ToLower();
                                    simplifiedFullname = simplifiedFullname.Substring(0, simplifiedFullname.IndexOf(" on"));
                                }
                            }
                        }
                    }
                    sbInfo.AppendLine(string.Format(" {0} ; {1}", name, simplifiedFullname));

                    if (!string.IsNullOrWhiteSpace(databaseName))
                        sbInfo.AppendLine(string.Format("defined in database “{0}”", databaseName));

                    // result.Name is empty when no linked row was read, which leaves out the
                    // "Triggered by" line.
                    if (!string.IsNullOrWhiteSpace(result.Name))
                        sbInfo.AppendLine(string.Format("Triggered by {0}: {1}", VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(result.DisplayIcon), result.Name));
                }
                else if (item.Type == VEItemType.PL_Constant)
                {
                    sbInfo.Replace(Environment.NewLine, "");
                    // itemName is "Package.Parent" when a package ancestor exists, so a constant
                    // inside a package shows both names.
                    sbInfo.AppendLine(string.Format(" of the {0} “{1}”", itemParentType, itemName));
                    string returnType = string.Empty;
                    string innerReturnType = string.Empty;
                    // For constants, the Type line comes from the IdGraphParameter attribute of
                    // the item's own row, not from ReturnType.
                    if (propsFromSql.TryGetValue(VEAttributeType.IdGraphParameter, out innerReturnType))
                        returnType = System.Convert.ToString(innerReturnType);
                    sbInfo.AppendLine(string.Format("Type = {0}", returnType));
                }
                else if (item.Type == VEItemType.Column || item.Type == VEItemType.Select_Line || item.Type == VEItemType.Relation || item.Type == VEItemType.CS_Field)
                {
                    // The header gets a trailing comma before its line break, so "<type>," is
                    // followed by the "defined in" line.
                    sbInfo.Replace(Environment.NewLine, "," + Environment.NewLine);
                    if (!string.IsNullOrEmpty(itemName))
                        sbInfo.AppendLine(string.Format("defined in the {0} “{1}”", itemParentType, itemName));
                }
                else if (item.Type == VEItemType.Attribut)
                {
                    sbInfo.Replace(Environment.NewLine, "," + Environment.NewLine);
                    sbInfo.AppendLine(string.Format("defined in the {0} “{1}”", itemParentType, itemName));
                    string returnType = string.Empty;
                    string innerReturnType = string.Empty;
                    // Attributes take their Type line from ReturnType; without it the line reads
                    // "Type = ".
                    if (propsFromSql.TryGetValue(VEAttributeType.ReturnType, out innerReturnType))
                        returnType = System.Convert.ToString(innerReturnType);
                    sbInfo.AppendLine(string.Format("Type = {0}", returnType));

                }
                else if (item.Type == VEItemType.CS_Property)
                {
                    sbInfo.Replace(Environment.NewLine, "," + Environment.NewLine);
                    sbInfo.AppendLine(string.Format("defined in the {0} “{1}”", itemParentType, itemName));
                    string returnType = string.Empty;
                    string accessor = string.Empty;
                    string innerReturnType = string.Empty;
                    if (propsFromSql.TryGetValue(VEAttributeType.ReturnType, out innerReturnType))
                        returnType = System.Convert.ToString(innerReturnType);
                    sbInfo.AppendLine(string.Format("Type = {0}", returnType));

                    // Properties add a Value line, filled from the Accessors attribute, after the
                    // Type line.
                    if (propsFromSql.TryGetValue(VEAttributeType.Accessors, out innerReturnType))
                        accessor = System.Convert.ToString(innerReturnType);
                    sbInfo.AppendLine(string.Format("Value = {0}", accessor));

                }

                // Types matched by no branch return just the header line.
                return sbInfo.ToString();
            }
        }
    }
}
