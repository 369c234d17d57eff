/*
 * Builds hover text for items and links of an analysis stored in per-analysis SQL Server tables
 * whose names end in the engine's AnalyseId. It also holds the row readers that turn query results
 * into item and link objects. GenerateTSQLTooltipInfo starts from the item's display-icon name,
 * queries the item's ancestors or related rows on the caller's command, and appends lines chosen
 * by item type; it clears and re-adds @HierarchyId before each query so one command can be reused.
 * GetInformationInDebugging dumps raw properties of an item, or of a link plus its two endpoint
 * rows. GetAttributeQuery writes the "_value" columns that the two-argument GetVEItem reads back,
 * so both must agree on that alias naming.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    #region

    using Microsoft.Data.SqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.Net.Mail;
    using System.Net.Mime;
    using Talmerex.VisualExpert.Common.Model;
    using Common;
    using System.Text;
	using Talmerex.VisualExpert.Engine.Tools;

    #endregion

    public sealed partial class VEAPIMacroInstance
    {
        #region Methods

        /// <summary>
        /// Returns multi-line tooltip text for an item, reusing the given command for every query
        /// it runs, so the command's text and parameters are left changed on return. The first line
        /// is always the friendly name of the item's display icon. TS_File and TS_Function return
        /// early; every other type runs the ancestor query and then appends lines for its own type.
        /// Types with no matching branch get the icon name line alone.
        /// </summary>
        private string GenerateTSQLTooltipInfo(SqlCommand cmd, VEItemUI item, VEToolTipInformation tooltipInfo)
        {
            var stringBuilder = new StringBuilder();
            // AppendLine ends the heading with Environment.NewLine; later branches call Replace on
            // that newline to extend the heading, which works because at that point it is the only
            // newline in the builder.
            stringBuilder.AppendLine(VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(item.DisplayIcon));

            if (item.Type == VEItemType.TS_File)
            {
                // Turns "<icon name>\r\n" into "<icon name> <item name>\r\n", putting the file
                // name on the heading line.
                stringBuilder.Replace(Environment.NewLine, " " + item.Name + Environment.NewLine);

                var addedAttributes = new[] {
                    VEAttributeType.Size,
                    VEAttributeType.PhysicalFullPath,
                    VEAttributeType.ModificationDate
                };
                var buildedAttributesString = string.Empty;
                // Joins the enum values into a comma list for the IN clause; the trailing comma is
                // trimmed after the loop, so "a,b,c," becomes "a,b,c".
                foreach (var attribute in addedAttributes)
                {
                    buildedAttributesString += ((int)attribute).ToString() + ",";
                }

                buildedAttributesString = buildedAttributesString.TrimEnd(',');
                // {0} selects the per-analysis attribute table and {1} takes the comma list; only
                // the item id goes through a parameter.
                cmd.CommandText =
                    @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @HierarchyId
                                AND VeAttribut.VeAttributType in ({1})";
                cmd.CommandText = string.Format(cmd.CommandText, this.Engine.AnalyseId,
                    buildedAttributesString);
                cmd.Parameters.Clear();
                // A null HierarchyId is sent as DBNull, so the equality test matches no row and
                // the three lines below still print with empty values.
                cmd.Parameters.AddWithValue("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value);

                var veattributes = new Dictionary<VEAttributeType, object>();
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Dictionary.Add throws if the table holds two rows with the same
                            // attribute type for this item.
                            veattributes.Add((VEAttributeType)reader[0],
                                reader[1]);
                        }
                    }
                }

                var veValue = new object();

                var fullPath = string.Empty;
                // A missing attribute leaves its line with an empty value rather than dropping it,
                // so this tooltip always has the Fullpath, Modification date and Size lines after
                // the heading.
                if (veattributes.TryGetValue(VEAttributeType.PhysicalFullPath, out veValue))
                    fullPath = Convert.ToString(veValue);

                stringBuilder.AppendLine(string.Format("Fullpath = {0}", fullPath));

                var fileModificationDate = string.Empty;
                if (veattributes.TryGetValue(VEAttributeType.ModificationDate, out veValue))
                    fileModificationDate = Convert.ToString(veValue);

                stringBuilder.AppendLine(string.Format("Modification date = {0}", fileModificationDate));

                var fileSize = string.Empty;
                if (veattributes.TryGetValue(VEAttributeType.Size, out veValue))
                    fileSize = Convert.ToString(veValue);

                stringBuilder.AppendLine(string.Format("Size = {0}", fileSize));


                return stringBuilder.ToString();
            }

            // Functions get only their name on a second line, with no database lookup.
            if (item.Type == VEItemType.TS_Function)
            {
                stringBuilder.AppendLine(item.Name);
                return stringBuilder.ToString();
            }

            // Header is the only attribute fetched by the ancestor query; it is used only by the
            // File and FORM_BEAN_PROPERTY branches, taken from the row of the item itself.
            var resultAttributes = new[] {
                VEAttributeType.Header
            };

            // Get the query to get attributes of the item to display in tooltip
            var availableItem = this.GetAttributeQuery(resultAttributes);


            // Selects the item and its ancestors (IsDescendantOf is true for the node itself),
            // keeping those at or below the level of the Server or Database ancestor, plus the
            // Package or PL_PackageBody ancestor wherever it sits. The added select and join
            // fragments supply the Header_value column that GetVEItem reads.
            cmd.CommandText = "SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, \r\n                                    VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, \r\n                                    VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " + availableItem.SelectQuery +
                              " FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) " + availableItem.FromQuery +
                              " WHERE Cast(@HierarchyId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 \r\n                                AND (VeItem.Level >= \r\n\t                                    (SELECT Level \r\n\t                                    FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) \r\n\t                                    WHERE Cast(@HierarchyId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 \r\n\t                                    AND DisplayIcon IN ({1}, {2}))) \r\n                                    OR \r\n                                    (VeItem.Id =\r\n                                        (SELECT Id \r\n                                        FROM [dbo].[VeItem_{0}] VeItem WITH (NOLOCK) \r\n                                        WHERE Cast(@HierarchyId as HierarchyId).IsDescendantOf(VeItem.Id) = 1 \r\n                                        AND DisplayIcon IN ({3}, {4}))) ";
            // {0} is the analysis table suffix, {1} and {2} the Server and Database icons for the
            // level floor, {3} and {4} the package icons for the container row.
            cmd.CommandText = string.Format(cmd.CommandText, this.Engine.AnalyseId, (int)VEDisplayIconType.Server, (int)VEDisplayIconType.Database, (int)VEDisplayIconType.PL_PackageBody, (int)VEDisplayIconType.Package);

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value);

            // Initialize tooltip properties
            var databaseName = string.Empty;
            // Both database variables receive the same ancestor name; branches below use one or
            // the other only to word the line as database or schema.
            var schemaAndDatabaseName = string.Empty;
            var fullname = string.Empty;
            var appName = string.Empty;
            var containerName = string.Empty;
            var containerType = string.Empty;
            // Stays empty unless a returned row has the item's own HierarchyId.
            var attributes = new Dictionary<VEAttributeType, string>();

            using (var reader = cmd.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Rows come in no fixed order, so each ancestor is classified by its
                        // display icon and level rather than by position.
                        var veItemParent = this.GetVEItem(reader, resultAttributes);
                        if (veItemParent.HierarchyId.Equals(item.HierarchyId))
                            attributes = veItemParent.Attributes;

                        // If several ancestors share one of these icons, the last row read wins.
                        if (veItemParent.DisplayIcon == VEDisplayIconType.PL_PackageBody || veItemParent.DisplayIcon == VEDisplayIconType.Package)
                            containerName = veItemParent.Name;
                        else if (veItemParent.DisplayIcon == VEDisplayIconType.Server || veItemParent.DisplayIcon == VEDisplayIconType.Database)
                            databaseName = schemaAndDatabaseName = veItemParent.Name;

                        // The direct parent, one level above the item, supplies both the name and
                        // the friendly type used in the "of the" and "defined in" lines.
                        if (veItemParent.Level == item.Level - 1)
                        {
                            appName = veItemParent.Name;
                            containerType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(veItemParent.DisplayIcon);
                        }
                    }
                }
            }

            // Example: container "PKG" and parent "PROC1" give "PKG.PROC1"; with no package
            // ancestor it is just "PROC1".
            if (!string.IsNullOrWhiteSpace(containerName))
                fullname = string.Format("{0}.{1}", containerName, appName);
            else
                fullname = appName;

            // Package types name the database and routine-like types name the same value as a
            // schema, each on a separate line under the heading.
            if (item.Type == VEItemType.PL_PackageBody || item.Type == VEItemType.Package)
                stringBuilder.AppendLine(string.Format("defined in database “{0}”", databaseName));
            else if (item.Type == VEItemType.Function || item.Type == VEItemType.DB_Procedure || item.Type == VEItemType.PERIODIC_TASK)
                stringBuilder.AppendLine(string.Format("defined in schema “{0}”", schemaAndDatabaseName));
            else if (item.Type == VEItemType.Table || item.Type == VEItemType.View)
            {
                // Removes the heading's line break so the next text continues it, giving "<icon
                // name> of the <parent type> “<parent name>”" on one line.
                stringBuilder.Replace(Environment.NewLine, "");

                if (!string.IsNullOrEmpty(appName))
                    stringBuilder.AppendLine(
                        string.Format(" of the {0} “{1}”", containerType, appName));

                if (!string.IsNullOrWhiteSpace(databaseName))
                    stringBuilder.AppendLine(
                        string.Format("defined in database “{0}”", databaseName));
            }
            else if (item.Type == VEItemType.FORM_TAG)
            {
                if (!string.IsNullOrEmpty(appName))
                    stringBuilder.AppendLine(string.Format("defined in the {0} “{1}”", containerType, appName));

                // Compares against the friendly type text, so the package line is skipped when the
                // direct parent's display name is exactly "Package".
                if (!containerType.Equals("Package") && !string.IsNullOrEmpty(containerName))
                    stringBuilder.AppendLine(string.Format("of Package {0}", containerName));
            }
            else if (item.Type == VEItemType.TRIGGER_CALL_ON_UPDATE || item.Type == VEItemType.TRIGGER_CALL_ON_INSERT)
            {
                var triggerName = string.Empty;
                // Looks up the name of one item whose link points at this item with the
                // TS_Trigger_Target_Object type; TOP 1 without ORDER BY returns any one of them
                // when several exist.
                cmd.CommandText =
                    string.Format(@"SELECT TOP 1 VeItem.Name
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            WHERE VELinks.Destination_Id = @HierarchyId
                                AND VELinks.VeLinkType_Id = {1}",
                        this.Engine.AnalyseId, (int)VELinkType.TS_Trigger_Target_Object);
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value);
                // ExecuteScalar returns null when no row matches and Convert.ToString turns that
                // into an empty string, which suppresses the "Body of the" line.
                triggerName = Convert.ToString(cmd.ExecuteScalar());

                if (!string.IsNullOrEmpty(triggerName))
                    stringBuilder.AppendLine(string.Format("Body of the {0} {1}",
                        VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(item.DisplayIcon), triggerName));

                if (!string.IsNullOrEmpty(appName))
                    stringBuilder.AppendLine(string.Format("defined in {0}", appName));
            }
            else if (item.Type == VEItemType.TS_Variable)
            {

                // Starts as a blank item so that, when the link query returns no row, its Name
                // check below fails and no "Triggered by" line is added.
                var veItemToolTip = new VEItemUI();
                resultAttributes = new[] {
                    VEAttributeType.HtmlTooltip,
                    VEAttributeType.DataType
                };

                // This overload puts the hovered item's own HierarchyId into the join condition,
                // so HtmlTooltip and DataType come from the hovered item on every returned row,
                // while name and icon come from the linked row.
                availableItem = this.GetAttributeQuery(item, resultAttributes);

                // Finds items that this item points to through PBContainer links, sorted by name.
                cmd.CommandText = string.Format(@"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level " + availableItem.SelectQuery + @" FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                    LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id " + availableItem.FromQuery + @" WHERE VELinks.Source_Id = @HierarchyId
                                    AND VELinks.VeLinkType_Id = {1} 
                                ORDER BY Name", this.Engine.AnalyseId, (int)VELinkType.PBContainer);

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@HierarchyId", (object)item.HierarchyId ?? DBNull.Value);

                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        // Each row overwrites the previous one, so the item kept is the last one
                        // by name.
                        while (reader.Read())
                        {
                            veItemToolTip = this.GetVEItem(reader, resultAttributes);
                        }
                    }
                }

                // Removes the heading's break so the " tooltip ; type" text lands on the heading
                // line.
                stringBuilder.Replace(Environment.NewLine, "");
                var staticAttribute = string.Empty;
                var dataTypeAttribute = string.Empty;
                // The null and count checks cover a blank item on which no attribute was set by
                // the read above.
                if (veItemToolTip.Attributes != null)
                {
                    if (veItemToolTip.Attributes.Count > 0)
                    {
                        if (veItemToolTip.Attributes[VEAttributeType.HtmlTooltip] != null)
                            staticAttribute =
                                Convert.ToString(veItemToolTip.Attributes[VEAttributeType.HtmlTooltip]);

                        if (veItemToolTip.Attributes[VEAttributeType.DataType] != null)
                            dataTypeAttribute = Convert.ToString(veItemToolTip.Attributes[VEAttributeType.DataType]);
                        // Both parts are normalised only when both are present: the tooltip is
                        // trimmed and lowercased, and the data type is cut either to its first
                        // line or to the text before " on". Example: "INT ON dbo.T" becomes "int
                        // on dbo.t", " on" sits at index 3, leaving "int".
                        if (!string.IsNullOrEmpty(staticAttribute) && !string.IsNullOrEmpty(dataTypeAttribute))
                        {
                            staticAttribute = staticAttribute.Trim().ToLower();
                            // The break position is tested before trimming, so a break at index 0
                            // falls through to the " on" rule; after trimming it is looked up
                            // again. Example: "varchar(10)\nnull" becomes "varchar(10)".
                            if (dataTypeAttribute.IndexOf("\n") > 0)
                            {
                                dataTypeAttribute = dataTypeAttribute.Trim().ToLower();
                                dataTypeAttribute = dataTypeAttribute.Substring(0,
                                    dataTypeAttribute.IndexOf("\n"));
                            }
                            else
                            {
                                dataTypeAttribute = dataTypeAttribute.Trim().ToLower();
                                var onIndex = dataTypeAttribute.IndexOf(" on");
                                if (onIndex >= 0)
                                    dataTypeAttribute = dataTypeAttribute.Substring(0, onIndex);
                            }
                        }
                    }
                }

                // Writes " <tooltip> ; <type>" even when both are empty, leaving " ; " on the
                // heading line.
                stringBuilder.AppendLine(string.Format(" {0} ; {1}", staticAttribute, dataTypeAttribute));

                if (!string.IsNullOrWhiteSpace(databaseName))
                    stringBuilder.AppendLine(string.Format("defined in database “{0}”", databaseName));

                // Names the linked item found above with its own icon type, only when a row was
                // read.
                if(!string.IsNullOrWhiteSpace(veItemToolTip.Name))
                    stringBuilder.AppendLine(string.Format("Triggered by {0}: {1}", VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(veItemToolTip.DisplayIcon), veItemToolTip.Name));
            }
            else if (item.Type == VEItemType.File)
            {
                // The heading becomes "<icon name> of the <parent type> “<fullname>”", then the
                // Header attribute is shown as the type.
                stringBuilder.Replace(Environment.NewLine, "");
                stringBuilder.AppendLine(string.Format(" of the {0} “{1}”", containerType, fullname));
                var dataType = string.Empty;
                var val = string.Empty;
                if (attributes.TryGetValue(VEAttributeType.Header, out val))
                    dataType = Convert.ToString(val);
                stringBuilder.AppendLine(string.Format("Type = {0}", dataType));
            }
            else if (item.Type == VEItemType.FORM_ACTION_CALL || item.Type == VEItemType.COMPONENT_BEAN || item.Type == VEItemType.FORM_COMPONENT_PARAMETER)
            {
                // Puts a comma at the end of the heading line before the "defined in" line.
                stringBuilder.Replace(Environment.NewLine, "," + Environment.NewLine);
                if (!string.IsNullOrEmpty(fullname))
                    stringBuilder.AppendLine(string.Format("defined in the {0} “{1}”",
                        containerType, fullname));
            }
            else if (item.Type == VEItemType.FORM_BEAN_PROPERTY)
            {
                // Same layout as the branch above, but the "defined in" line is written even when
                // fullname is empty, followed by the Header value as the property type.
                stringBuilder.Replace(Environment.NewLine, "," + Environment.NewLine);
                stringBuilder.AppendLine(string.Format("defined in the {0} “{1}”",
                   containerType, fullname));
                var propertyType = string.Empty;
                var val = string.Empty;
                if (attributes.TryGetValue(VEAttributeType.Header, out val))
                    propertyType = Convert.ToString(val);

                stringBuilder.AppendLine(string.Format("Type = {0}", propertyType));
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds a plain-text diagnostic dump: for an item, its stored properties grouped under
        /// dashed headings without any query; for a link, its own fields framed by the source and
        /// destination rows fetched by id. Any other element type returns the new object with
        /// nothing added.
        /// </summary>
        public VEElementInformation GetInformationInDebugging(SqlConnection connection, IVEUIElement element)
        {
            var veElementInformation = new VEElementInformation();
            if (element is VEItemUI)
            {
                var veItemUI = (VEItemUI)element;
                veElementInformation.ToolTip += "    ---------   Item" + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Item Name= " + veItemUI.Name + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Item FullName= " + veItemUI.FullName + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Item HierarchyId= " + veItemUI.HierarchyId + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Item Type= " + veItemUI.Type + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Line Number= " + veItemUI.LineNumber + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Start Index= " + veItemUI.StartIndex + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "End Index= " + veItemUI.EndIndex + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Character position in line= " + veItemUI.CharPositionInLine + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "SourceCodeExtractedId= " + veItemUI.SourceCodeExtractedId + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "ApplicationId = " + veItemUI.ApplicationId + Environment.NewLine;
                veElementInformation.ToolTip += Environment.NewLine;
                veElementInformation.ToolTip += "    ---------   Analyse" + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "AnalyseId = " + veItemUI.AnalyseId + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "CompareAnalysisId = " + veItemUI.CompareAnalysisId + Environment.NewLine;
                veElementInformation.ToolTip += Environment.NewLine;
                veElementInformation.ToolTip += "    ---------   Style" + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "BackGround Color = " + veItemUI.Backgroundcolor + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "DisplayIcon = " + veItemUI.DisplayIcon + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "LinkType = " + veItemUI.LinkType + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "TemplateOption = " + veItemUI.TemplateOption + Environment.NewLine;
                veElementInformation.ToolTip += Environment.NewLine;
                veElementInformation.ToolTip += "    ---------   Code source" + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "DisplaySourceCodeView = " + veItemUI.DisplaySourceCodeView + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "VeItemMacroOrigin = " + veItemUI.VeItemMacroOrigin + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "VeItemMacroOriginDisplayChildren = " + veItemUI.VeItemMacroOriginDisplayChildren + Environment.NewLine;
                veElementInformation.ToolTip += "    ---------   Other" + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Tag = " + veItemUI.Tag + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "ItemNodeType = " + veItemUI.ItemNodeType + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Maximum Execution Time = " + veItemUI.MaximumExecutionTime.ToString() + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Item Execution Time = " + veItemUI.ItemExecutionTime.ToString() + Environment.NewLine;
            }
            else if (element is VELinkUI)
            {
                var veLinkUI = (VELinkUI)element;
                using (var command = connection.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.Text;
                    // Reads the link's source row from the per-analysis item table; SELECT * works
                    // because GetVEItem reads columns by name. Only the first row is used, and a
                    // missing id leaves out the Source lines.
                    command.CommandText = string.Format(@"Select * from [VEitem_{0}] WITH (NOLOCK) Where [Id]= @SourceId", this._engine.AnalyseId);
                    command.Parameters.Add(new SqlParameter("SourceId", veLinkUI.SourceId));
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            var veSourceItem = this.GetVEItem(reader);

                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Source Name= " + veSourceItem.Name + Environment.NewLine;
                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Source HierarchyId= " + veSourceItem.HierarchyId + Environment.NewLine;
                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Source Type= " + veSourceItem.Type + Environment.NewLine;
                        }
                    }
                }

                // The link type appears on the lines framing the link's own fields, marking where
                // the source part ends and the destination part starts.
                veElementInformation.ToolTip = veElementInformation.ToolTip + "----" + veLinkUI.TypeOfLink + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Name= " + veLinkUI.Name + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "LineNumber= " + veLinkUI.LineNumber + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "CharPositionInLine= " + veLinkUI.CharPositionInLine + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "StartIndex= " + veLinkUI.StartIndex + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "EndIndex= " + veLinkUI.EndIndex + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Source Type of Link= " + veLinkUI.TypeOfLink + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "Location Type of Link= " + veLinkUI.LinkLocationType + Environment.NewLine;
                veElementInformation.ToolTip = veElementInformation.ToolTip + "----" + veLinkUI.TypeOfLink + Environment.NewLine;
                using (var command = connection.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.Text;
                    // Same lookup as above for the destination id; a missing row likewise omits
                    // the Destination lines.
                    command.CommandText = string.Format(@"Select * from [VEitem_{0}] WITH (NOLOCK) Where [Id]= @DestinationId", this._engine.AnalyseId);
                    command.Parameters.Add(new SqlParameter("DestinationId", veLinkUI.DestinationId));
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            var veSourceItem = this.GetVEItem(reader);

                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Destination Name= " + veSourceItem.Name + Environment.NewLine;
                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Destination HierarchyId= " + veSourceItem.HierarchyId + Environment.NewLine;
                            veElementInformation.ToolTip = veElementInformation.ToolTip + "Destination Type= " + veSourceItem.Type + Environment.NewLine;
                        }
                    }
                }
            }

            return veElementInformation;
        }

        /// <summary>
        /// Maps one link row by column name; the required integer columns must be non-NULL for
        /// Convert.ToInt32. LinkLocationType and DestinationType are optional: each is read only
        /// when a column with that name exists, matched without case, and any exception there is
        /// written to the trace while the property keeps its default.
        /// </summary>
        private VELinkUI GetVElink(SqlDataReader reader)
        {
            var veLink = new VELinkUI(this._engine);
            veLink.Name = Convert.ToString(reader["Name"]);
            veLink.StartIndex = Convert.ToInt32(reader["StartIndex"]);
            veLink.EndIndex = Convert.ToInt32(reader["EndIndex"]);
            veLink.CharPositionInLine = Convert.ToInt32(reader["CharPositionInLine"]);
            veLink.LineNumber = Convert.ToInt32(reader["LineNumber"]);
            veLink.TypeOfLink = (VELinkType)Convert.ToInt32(reader["VeLinkType_Id"]);
            veLink.DestinationId = Convert.ToString(reader["Destination_Id"]);
            veLink.SourceId = Convert.ToString(reader["Source_Id"]);
            veLink.SourceCodeId = Convert.ToInt32(reader["SourceCodeExtracted_Id"]);
            var hasLinkLocationType = false;
            try
            {
                // Scanning the column names first lets a result set without this column map
                // without calling the indexer on a missing name.
                hasLinkLocationType = Enumerable.Range(0, reader.FieldCount)
                .Any(i => string.Equals(reader.GetName(i), "LinkLocationType", StringComparison.OrdinalIgnoreCase));
                if (hasLinkLocationType)
                {
                    veLink.LinkLocationType = (VELinkLocationType)Convert.ToInt32(reader["LinkLocationType"]);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            var hasDestinationType = false;
            try
            {
                hasDestinationType = Enumerable.Range(0, reader.FieldCount)
                .Any(i => string.Equals(reader.GetName(i), "DestinationType", StringComparison.OrdinalIgnoreCase));
                if (hasDestinationType)
                {
                    veLink.DestinationType = (VEItemType)Convert.ToInt32(reader["DestinationType"]);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return veLink;
        }

        /// <summary>
        /// Maps the item columns shared by every item query in this file; Id becomes the
        /// HierarchyId string. A NULL SourceCodeExtracted_Id becomes -1; the other integer columns
        /// must be non-NULL.
        /// </summary>
        private VEItemUI GetVEItem(SqlDataReader reader)
        {
            var veItem = new VEItemUI();
            veItem.HierarchyId = Convert.ToString(reader["Id"]);
            veItem.Name = Convert.ToString(reader["Name"]);
            veItem.Type = (VEItemType)Convert.ToInt32(reader["VeItemType_Id"]);
            veItem.LineNumber = Convert.ToInt32(reader["LineNumber"]);
            veItem.CharPositionInLine = Convert.ToInt32(reader["CharPositionInLine"]);
            veItem.StartIndex = Convert.ToInt32(reader["StartIndex"]);
            veItem.EndIndex = Convert.ToInt32(reader["EndIndex"]);
            veItem.ApplicationId = Convert.ToInt32(reader["ApplicationId"]);
            veItem.SourceCodeExtractedId = Convert.ToInt32(reader["SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["SourceCodeExtracted_Id"]);
            veItem.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["DisplayIcon"]);
            veItem.Level = Convert.ToInt32(reader["Level"]);

            return veItem;
        }

        /// <summary>
        /// Adds each requested attribute from the column named "&lt;type&gt;_value", the alias
        /// GetAttributeQuery writes. GetOrdinal throws when that column is absent, so the query
        /// must have been built from the same attribute array.
        /// </summary>
        private VEItemUI GetVEItem(SqlDataReader reader, VEAttributeType[] attrTypes)
        {
            var veItem = this.GetVEItem(reader);
            foreach (var type in attrTypes)
            {
                var ordinal = reader.GetOrdinal(type.ToString() + "_value");
                // Ordinal 0 is never read; in the queries here that slot holds Id, so attribute
                // columns always sit further right.
                if (0 < ordinal)
                {
                    // A SQL NULL arrives as DBNull, which Convert.ToString turns into an empty
                    // string, so the attribute is set to "" rather than skipped.
                    var val = Convert.ToString(reader[ordinal] == null ? "" : reader[ordinal]);
                    veItem.SetAttribute(type, val);
                }
            }

            return veItem;
        }
        /// <summary>
        /// Builds select and join fragments adding one "&lt;type&gt;_value" column per attribute,
        /// each from its own LEFT OUTER JOIN on the analysis's attribute table, aliased by the enum
        /// name. The join compares against the given item's HierarchyId as a literal, so every
        /// result row carries that item's attributes. Example for Header: ", Header.Value as
        /// Header_value" and "LEFT OUTER JOIN VeAttribute_&lt;id&gt; as Header ... on
        /// '&lt;hierarchy id&gt;' = Header.VeItem_Id and Header.VeAttributType = &lt;enum
        /// number&gt;".
        /// </summary>
        internal VEDynamicAttributeQuery GetAttributeQuery(VEItemUI item, VEAttributeType[] attributeTypes)
        {
            var dynQry = new VEDynamicAttributeQuery();
            // An empty array returns the new object without appending anything to its fragments.
            if (attributeTypes.Length == 0)
                return dynQry;

            for (var i = 0; i < attributeTypes.Length; i++)
            {
                var attType = attributeTypes[i];
                dynQry.SelectQuery.Append(", " + attType + ".Value as " + attType + "_value");
                // string.Format runs on the whole assembled text, filling {0} with AnalyseId; the
                // LEFT join keeps rows lacking the attribute, giving a NULL value for it.
                dynQry.FromQuery.Append(string.Format("LEFT OUTER JOIN VeAttribute_{0} as " + attType + " WITH (NOLOCK) on '" + item.HierarchyId + "' = " + attType + ".VeItem_Id and " + attType + ".VeAttributType = " + (int)attType, this.Engine.AnalyseId));
                // The trailing space separates this join from the next one or from the WHERE that
                // follows.
                dynQry.FromQuery.Append(" ");
            }

            return dynQry;
        }
        #endregion
    }
}
