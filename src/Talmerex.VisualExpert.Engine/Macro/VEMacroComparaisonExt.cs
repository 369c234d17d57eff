/*
 * Extension methods on IVEMacroComparaison that build T-SQL text against tables suffixed with an
 * analysis id (VeItem_N, VeLink_N, VeAttribute_N, SourceCode_N, SourceCodeExtracted_N) plus the
 * shared SourceComparison table, and turn the rows into VEItemUI lists. One family compares the
 * current analysis (macro.ExecuteQueryContext.AnalyseId) with a second one
 * (macro.CompareAnalyseId), pairing items by ParserId because hierarchy ids differ between
 * analyses. Another family compares two mapped sources inside one analysis, pairing items by the
 * part of ParserId after its first '|'. Scope is narrowed from the selected item: "/" means the
 * whole analysis, otherwise its ParserId is looked up first and reused as an exact value or a
 * prefix pattern. Callers supply an open SqlConnection and the macro's CancelToken is checked
 * before queries run.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Media;

namespace Talmerex.VisualExpert.Engine.Macro
{
	/// <summary>
	/// Stateless holder; everything a method needs comes from its parameters or from the macro
	/// (ExecuteQueryContext, CompareAnalyseId, CancelToken, SourceComparisonList), so the methods
	/// can be called in any order on the same connection.
	/// </summary>
	public static class VEMacroComparaisonExt
	{
		/// <summary>
		/// Returns a new warning row for when no compared analysis is set; the macro argument is
		/// not read and only lets the call be written as macro.CreateWarningItem(). A new instance
		/// per call means callers can put it into their own result lists without sharing it.
		/// </summary>
		public static VEItemUI CreateWarningItem(this IVEMacroComparaison macro)
		{
			VEItemUI warningItem = new VEItemUI();

			warningItem.Name = "Comparison analysis is not selected.";
			warningItem.DescriptionDisplay = " Please select comparison analysis. Go to Comparison Tab and select compare with analysis.";
			warningItem.Type = VEItemType.Warning;
			warningItem.DisplayIcon = VEDisplayIconType.Warning;

			return warningItem;
		}

		/// <summary>
		/// Same shape as CreateWarningItem, used when source and target mappings for a code
		/// comparison have not been chosen.
		/// </summary>
		public static VEItemUI CreateWarningItemCodeCompare(this IVEMacroComparaison macro)
		{
			VEItemUI warningItem = new VEItemUI();

			warningItem.Name = "Source and target are not selected.";
			warningItem.DescriptionDisplay = " Please select source and target for code comparison. Go to Comparison Tab and select sources mapping.";
			warningItem.Type = VEItemType.Warning;
			warningItem.DisplayIcon = VEDisplayIconType.Warning;

			return warningItem;
		}

		/// <summary>
		/// Warning row for when the source or target item needed by a comparison could not be
		/// found, asking for a fresh analysis.
		/// </summary>
		public static VEItemUI CreateWarningItemSourceTargetNull(this IVEMacroComparaison macro)
		{
			VEItemUI warningItem = new VEItemUI();

			warningItem.Name = "Source or target item is null.";
			warningItem.DescriptionDisplay = " Please reanalyze the source code.";
			warningItem.Type = VEItemType.Warning;
			warningItem.DisplayIcon = VEDisplayIconType.Warning;

			return warningItem;
		}

		/// <summary>
		/// Warning row for when the selected item is not inside either mapped source or target.
		/// </summary>
		public static VEItemUI CreateWarningItemNotContainsBySourceTarget(this IVEMacroComparaison macro)
		{
			VEItemUI warningItem = new VEItemUI();

			warningItem.Name = "Source or target does not contain selected item.";
			warningItem.DescriptionDisplay = " Please select source or target containing selected item.";
			warningItem.Type = VEItemType.Warning;
			warningItem.DisplayIcon = VEDisplayIconType.Warning;

			return warningItem;
		}

		/// <summary>
		/// Follows links of one type outwards from veitem: VeLink_N rows whose Source_Id is
		/// veitem's hierarchy id, joined to the items at their Destination_Id. Unlike the sibling
		/// lookups, the project id comes from the projectId argument instead of the execution
		/// context.
		/// </summary>
		public static List<VEItemUI> GetVEItemsBySource(this IVEMacroComparaison macro, int projectId, int analyseId, SqlConnection conn, 
			VEItemUI veitem, VELinkType type)
		{
			string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VeItem.ParserId , VeItem.Hash  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = '{1}' 
                                AND VELinks.VeLinkType_Id = {2}  
                                ORDER BY Name";

			// Fills the table suffix, the quoted hierarchy id and the enum's integer. Example:
			// analyseId 12, HierarchyId "/1/3/", a link type of value 5 gives VeItem_12 joined to
			// VeLink_12 with Source_Id = '/1/3/' and VeLinkType_Id = 5.
			query = string.Format(query, analyseId, veitem.HierarchyId, (int)type);

			// Checking the token before the round trip stops a cancelled macro without opening a
			// query; ExecuteQuery also receives the token.
			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, projectId, analyseId), conn, query, macro.CancelToken);
		}

		/// <summary>
		/// Reads the Value of one attribute of target from VeAttribute_N. ExecuteScalar returns the
		/// first column of the first row, so if several rows of that attribute type exist only one
		/// is seen, and which one is not fixed by the query.
		/// </summary>
		public static string GetAttributValue(this IVEMacroComparaison macro, int analyseId, SqlConnection connection, VEItemUI target, VEAttributeType type)
		{
			string query = @"SELECT VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = '{1}'
                                   and VeAttribut.VeAttributType = {2}";

			query = string.Format(query, analyseId, target.HierarchyId, (int)type);

			macro.CancelToken.ThrowIfCancellationRequested();
			using (var att = new SqlCommand(query, connection))
			{
				var v = att.ExecuteScalar();
				// ExecuteScalar gives null when the query yields no row; a database NULL arrives
				// as DBNull instead, and DBNull.ToString() turns it into an empty string.
				if (v == null) return null;

				return v.ToString();
			}
		}

		/// <summary>
		/// Reverse of GetVEItemsBySource: items whose links of the given type point at veitem
		/// (VELinks.Destination_Id is veitem, items joined on Source_Id). The project id is taken
		/// from the execution context.
		/// </summary>
		public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veitem, VELinkType type)
		{
			string query = @"SELECT  DISTINCT(VeItem.ID), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VeItem.ParserId  , VeItem.Hash
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            ORDER BY Name";

			query = string.Format(query, analyseId, veitem.HierarchyId, (int)type);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken);
		}

		/// <summary>
		/// Loads the single item whose hierarchy id equals veItemId; FirstOrDefault returns null
		/// when the id is not in that analysis.
		/// </summary>
		public static VEItemUI GetVeItemById(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, string veItemId)
		{
			string query = @"SELECT VeItem.ID, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VeItem.Hash
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.ID = '{1}'";

			query = string.Format(query, analyseId, veItemId);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken).FirstOrDefault();
		}

		/// <summary>
		/// Returns every descendant of veItemSource, at any depth, having the given item type.
		/// IsDescendantOf counts a node as its own descendant, so the extra ve.Id &lt;&gt; clause
		/// keeps the source item itself out. The query also exposes the id as text in IdString.
		/// </summary>
		public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veItemSource, VEItemType veitemType)
		{
			string query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level, ve.ParserId , ve.Hash 
                            FROM [dbo].[VEItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.VeItemType_Id = {2}
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

			// Placeholders are filled by index, so {2} appearing before {1} in the text is fine:
			// {1} is the ancestor hierarchy id and {2} the type integer.
			query = string.Format(query, analyseId, veItemSource.HierarchyId, (int)veitemType);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken);
		}

		/// <summary>
		/// Marks an item as added for display: sets LinkType and a fixed background colour; the
		/// three Set*Style methods each pair one LinkInfo state with its own colour.
		/// </summary>
		public static void SetAddedStyle(this VEItemUI item)
		{
			item.LinkType = LinkInfo.Added;
			item.Backgroundcolor = Color.FromRgb(234, 241, 221);
		}

		/// <summary>
		/// Same as SetAddedStyle for the modified state, with its own fixed colour.
		/// </summary>
		public static void SetModifiedStyle(this VEItemUI item)
		{
			item.LinkType = LinkInfo.Modified;
			item.Backgroundcolor = Color.FromRgb(219, 229, 241);
		}

		/// <summary>
		/// Same as SetAddedStyle for the deleted state, with its own fixed colour.
		/// </summary>
		public static void SetDeletedStyle(this VEItemUI item)
		{
			item.LinkType = LinkInfo.Deleted;
			item.Backgroundcolor = Color.FromRgb(242, 219, 219);
		}

		/// <summary>
		/// Returns only the direct children of veitem (GetAncestor(1) equals its id) of one item
		/// type, ordered by name, plus extra columns for the requested attributes.
		/// GetAttributeQuery supplies SELECT and FROM fragments, and the same attributeTypes are
		/// handed to ExecuteQuery so those columns are read back. A null fragment adds nothing to
		/// the text.
		/// </summary>
		public static List<VEItemUI> GetChildren(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veitem, VEItemType veitemType, VEAttributeType[] attributeTypes)
		{
			VEDynamicAttributeQuery dynamiqueData = macro.GetAttributeQuery(attributeTypes);
			string query = @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, I.Hash, I.ParserId " + dynamiqueData.SelectQuery?.ToString() + " FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + dynamiqueData.FromQuery?.ToString() + " WHERE I.VeItemType_Id = {2}                            \r\n" +
									 @"AND I.Id.GetAncestor(1) = '{1}'
                            ORDER BY I.Name";

			// The dynamic fragments are concatenated before string.Format runs, so any brace in
			// them would be read as a format item; they must not contain { or }.
			query = string.Format(query, analyseId, veitem.HierarchyId, (int)veitemType);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken, attributeTypes: attributeTypes);
		}

		/// <summary>
		/// Like GetVEItemsByDestination without a link-type filter, but each item also carries
		/// IsOverridden. That flag is 1 when the item has a TransformationType or
		/// TransformationTargetType attribute whose Value is the empty string. The reader is walked
		/// here instead of through ExecuteQuery so the extra column can be read.
		/// </summary>
		public static List<VEItemUI> GetVEItemsByDestinationWithOverriddenFlag(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veitem)
		{
			List<VEItemUI> items = new List<VEItemUI>();

			string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VeItem.Hash, VeItem.ParserId,  
                                CASE WHEN Va.Value = '' THEN 1 ELSE 0 END AS IsOverridden 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            LEFT OUTER JOIN 
                            (
                                SELECT va.Value, va.VeItem_Id
                                FROM [dbo].[VeAttribute_{0}] va  
                                WHERE va.VeAttributType IN {1}
                            ) as Va ON Va.VeItem_Id = VeItem.Id
                            Where VELinks.Destination_Id = '{2}' 
                            Order by VeItemType_Id";

			// Builds the parenthesised list for the IN clause; for enum values 7 and 8 it would
			// give "(7, 8)".
			string attributeTypeVal = string.Format("({0}, {1})", (int)VEAttributeType.TransformationType, (int)VEAttributeType.TransformationTargetType);

			// Here {1} is the attribute-type list and {2} the destination hierarchy id, the
			// reverse of the other lookups' order.
			query = string.Format(query, analyseId, attributeTypeVal, veitem.HierarchyId);

			using (var cmd = new SqlCommand(query, conn))
			{
				// The MacroCancel object is created in a using declaration, so it is disposed when
				// the method leaves, after the reader and command blocks end.
				using var cancel = MacroCancel.New(macro.CancelToken, cmd);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					macro.CancelToken.ThrowIfCancellationRequested();

					// With no rows the list stays empty and is returned as is.
					if (reader.HasRows)
					{
						// Column names are lower-cased once and given to Transform through
						// VEMacroContext.ResultColumns, so the names it sees are all lower case.
						string[] fieldNames = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

						VEMacroContext ctx = new VEMacroContext()
						{
							ResultColumns = fieldNames,
						};

						while (reader.Read())
						{
							// Transform receives the execution context's AnalyseId, not the
							// analyseId argument used to pick the tables.
							VEItemUI item = VEMacroHelper.Transform(reader, ctx, macro.ExecuteQueryContext.AnalyseId, false);
							// IsOverridden is the 0/1 integer from the CASE expression;
							// Convert.ToBoolean maps 1 to true and 0 to false.
							item.IsOverridden = Convert.ToBoolean(reader["IsOverridden"]);
							items.Add(item);
						}
					}
				}

				return items;
			}
		}

		/// <summary>
		/// Returns every item that has a link of any type pointing at veitem, ordered by item type
		/// rather than by name.
		/// </summary>
		public static List<VEItemUI> GetVEItemsByDestination(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veitem)
		{
			string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VeItem.ParserId, VeItem.Hash 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = '{1}'
                            Order by VeItemType_Id";

			query = string.Format(query, analyseId, veitem.HierarchyId);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken);
		}

		/// <summary>
		/// Runs the same source-side join as the overload above: all items linking to veitem
		/// through any link type, ordered by item type.
		/// </summary>
		public static List<VEItemUI> GetVEItemsByDestinationEx(this IVEMacroComparaison macro, int analyseId, SqlConnection conn, VEItemUI veitem)
		{
			string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VeItem.ParserId, VeItem.Hash   
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = '{1}' 
                            Order by VeItemType_Id";

			query = string.Format(query, analyseId, veitem.HierarchyId);

			macro.CancelToken.ThrowIfCancellationRequested();
			return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, analyseId), conn, query, macro.CancelToken);
		}

		/// <summary>
		/// Maps veitem to its counterpart in the compared analysis in two queries: read veitem's
		/// row in the current analysis to get its ParserId, then find a row with that ParserId in
		/// the compared analysis. Hierarchy ids are not shared between analyses, so ParserId is the
		/// key. Returns null for the root "/", when veitem is not found, or when the compared
		/// analysis has no such ParserId.
		/// </summary>
		public static VEItemUI GetSelectedItemInComparedAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
		{
			string analyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string analyseCompareName = $"VeItem_{macro.CompareAnalyseId}";

			VEItemUI selectedItem = null;
			if (veitem.HierarchyId != "/")
			{
				string query1 = "select vt.* from " + analyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
				macro.CancelToken.ThrowIfCancellationRequested();

				// The first lookup uses the current context because it reads the current analysis
				// table.
				List<VEItemUI> items1 = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);
				if (items1.Count > 0)
				{
					string compareParserId = items1.FirstOrDefault().ParserId;
					// ToSqlLiteral doubles single quotes so the ParserId fits inside the N'...'
					// literal; the N prefix keeps it Unicode.
					string query = "select vt.* from " + analyseCompareName + " vt where vt.ParserId = N'"+ ToSqlLiteral(compareParserId) + "'";

					// A new context with CompareAnalyseId is built so the rows are turned into
					// items of the compared analysis.
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(macro.ExecuteQueryContext.MasterDatabaseId, macro.ExecuteQueryContext.ProjectId, macro.CompareAnalyseId), conn, query, macro.CancelToken);
					selectedItem = items.FirstOrDefault();
				}
			}

			return selectedItem;

		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAllDatatypeUpdatedColumn(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
        {
			return GetAllDatatypeUpdatedColumn(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Finds columns whose type details changed between the two analyses. Each side builds a
		/// derived table of anchor items and their descendants, joined to datatype, foreign-key and
		/// primary-key links (link Name becomes DataType) and to the ForeignKeyIsPrimary attribute
		/// (Value becomes PrecisionVal). Rows are paired by ParserId and kept when PrecisionVal,
		/// DataType or DisplayIcon differ; each change is returned as an "old,new" text column.
		/// </summary>
		public static List<VEItemUI> GetAllDatatypeUpdatedColumn(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";
			string newanalyseNameLink = $"VeLink_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseNameLink = $"VeLink_{macro.CompareAnalyseId}";
			string newanalyseNameAttribute = $"VeAttribute_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseNameAttribute = $"VeAttribute_{macro.CompareAnalyseId}";
			
			
			// The link-type filter is appended to the inner join's ON clause, limiting which links
			// supply the DataType name.
			string linktype = string.Empty;
			List<VELinkType> linktypes = new List<VELinkType>();
			linktypes.Add(VELinkType.SQLColumnIsOfTypeDatatype);
			linktypes.Add(VELinkType.TS_Foreign_Key_Reference);
			linktypes.Add(VELinkType.TS_Primary_Key_Reference);
			// The list always holds the three link types added above, so the clause is always
			// built, e.g. "and vl.VeLinkType_Id IN (a,b,c) " with their integer values.
			if (linktypes.Count > 0)
			{
				string types = string.Join(",", linktypes.ConvertAll(x => (int)x));
				linktype = string.Format("and vl.VeLinkType_Id IN ({0}) ", types);
			}

			// With no item types the filter stays empty and every item acts as an anchor.
			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) ", types);

				// For a non-root selection the filter narrows to the selected item's subtree,
				// identified by ParserId so the same clause works on both analyses.
				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						// If the selected item is itself one of the wanted types, only that item
						// is the anchor (exact ParserId).
						if (veitemTypes.Contains(veitem.Type))
						{
							typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId = N'{1}'", types, compareId);
						}
						else
						{
							// Otherwise anchors are items whose ParserId starts with the selected
							// one followed by '|'. Example: "A|T1" gives pattern "A|T1|%", which
							// matches "A|T1|C2" but not "A|T10".
							string compareIdLike = compareId + "|%" ;
							typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId like N'{1}'", types, compareIdLike);
						}
					}
				}
			}

			// Like the link list, this always holds one attribute type, so the clause is always
			// built.
			string attribclause = string.Empty;
			List<VEAttributeType> attributeType = new List<VEAttributeType>();
			attributeType.Add(VEAttributeType.ForeignKeyIsPrimary);
			if (attributeType.Count > 0)
			{
				string types = string.Join(",", attributeType.ConvertAll(x => (int)x));
				attribclause = string.Format("and  va.VeAttributType IN ({0}) ", types);
			}

			// typeClause filters vt, the anchor; vtall is the anchor or any descendant, so each
			// side holds anchors and everything beneath them. The CASE columns are named after the
			// change attributes with a _value suffix and are NULL when that part did not change.
			string query1 = "select newData.*,\r\n" +
                            @"case when newData.PrecisionVal <> oldData.OPrecisionVal then CONVERT(varchar(3),oldData.OPrecisionVal)+','+ CONVERT(varchar(3),newData.PrecisionVal) end as PrecisionChanged_value,
		                            case when newData.DataType <> oldData.ODataType then oldData.ODataType+','+ newData.DataType end as DataTypeChanged_value,
		                            case when newData.DisplayIcon <> oldData.DisplayIcon then CONVERT(varchar(5),oldData.DisplayIcon) +','+ CONVERT(varchar(5),newData.DisplayIcon) end as ColumnTypeChanged_value
                                    
                                from
                                (
                                select va.Value as PrecisionVal,vl.Name as DataType, vtall.*  
                                from " + newanalyseName + @" vt WITH (NOLOCK) 
                                right join " + newanalyseName + @" vtall on (vtall.Id = vt.Id or vtall.Id.IsDescendantOf(vt.Id.ToString()) = 1)
                                inner join " + newanalyseNameLink + @" vl on vl.Source_Id = vtall.Id "
                                + linktype
                                + "full join " + newanalyseNameAttribute + @" va on va.VeItem_Id = vtall.Id " + attribclause + typeClause + @" ) newData
                                left join
                                (
                                select va.Value as OPrecisionVal,vl.Name as ODataType,vtall.*  
                                from " + oanalyseName + @" vt WITH (NOLOCK) 
                                right join " + oanalyseName + " vtall on (vtall.Id = vt.Id or vtall.Id.IsDescendantOf(vt.Id.ToString()) = 1)" +
                                @" inner join " + oanalyseNameLink + " vl on vl.Source_Id = vtall.Id "
                                + linktype
                                + "full join " + oanalyseNameAttribute + @" va on va.VeItem_Id = vtall.Id " 
                                + attribclause + typeClause + ") oldData" +
                                @" on newData.ParserId = oldData.ParserId
                                where newData.PrecisionVal <> oldData.OPrecisionVal or newData.DataType <> oldData.ODataType or newData.DisplayIcon <> oldData.DisplayIcon";

			macro.CancelToken.ThrowIfCancellationRequested();
			// The three attribute types passed here are the ones the loop below reads back with
			// GetAttribute.
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken,
				attributeTypes:new VEAttributeType[] 
				{ VEAttributeType.PrecisionChanged, VEAttributeType.DataTypeChanged, VEAttributeType.ColumnTypeChanged});

			// Turns the "old,new" values into one sentence per item, joining parts with " and ".
			// Example: PrecisionChanged "10,12" and DataTypeChanged "int,bigint" give "Precision
			// value changed from 10 to 12 and Data type changed from int to bigint".
			foreach (VEItemUI item in items_res)
			{
				string DescriptionDisplay = string.Empty;
				string precisionValue = item.GetAttribute(VEAttributeType.PrecisionChanged);
				if (!string.IsNullOrEmpty(precisionValue))
				{
					// Parts are read by position, so the value must hold exactly one comma between
					// old and new.
					var precisionVal = precisionValue.Split(',');
					DescriptionDisplay = "Precision value changed from " + precisionVal[0] + " to " + precisionVal[1] ;
				}

				string dataTypeValue = item.GetAttribute(VEAttributeType.DataTypeChanged);
				if (!string.IsNullOrEmpty(dataTypeValue))
				{
					if (!string.IsNullOrEmpty(DescriptionDisplay))
						DescriptionDisplay += " and ";
					var typesVal = dataTypeValue.Split(',');
					DescriptionDisplay += "Data type changed from " + typesVal[0] + " to " + typesVal[1];
				}

				string columnTypeValue = item.GetAttribute(VEAttributeType.ColumnTypeChanged);
				if (!string.IsNullOrEmpty(columnTypeValue))
				{
					if (!string.IsNullOrEmpty(DescriptionDisplay))
						DescriptionDisplay += " and ";
					// The column-type change is reported without its values.
					DescriptionDisplay += "Target of primary/foreign key changes.";
				}

				item.DescriptionDisplay = DescriptionDisplay;
			}

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetUpdatedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetUpdatedIndex(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Finds items whose link name changed for a link of the same type: rows are paired by item
		/// Name and link type (not by ParserId) and kept when the link Name differs. The pair is
		/// returned in ColumnIndexChanged_value as "old,new".
		/// </summary>
		public static List<VEItemUI> GetUpdatedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";
			string newanalyseNameLink = $"VeLink_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseNameLink = $"VeLink_{macro.CompareAnalyseId}";
			
			string typeClause = string.Empty;
			
			// No item types means no filter; the root "/" filters by type only; otherwise the
			// scope is every item whose ParserId starts with the selected item's ParserId plus
			// '|'.
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				if (veitem.HierarchyId == "/")
				{
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) ", types);
				}
				else
				{
					// GetItemParserId reads the selected item's row from the current analysis; its
					// ParserId becomes the prefix used on both sides.
					VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
					string sourceParserId = SourceItem.ParserId + "|%";
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId like N'{1}' ", types, ToSqlLiteral(sourceParserId));
				}
				
				 
			}
			
			// The same typeClause with alias vt is applied inside both derived tables, so both
			// sides use the same type list and prefix.
			string query1 = @"select newData.*,oldData.linkName+','+newData.nLinkName as ColumnIndexChanged_value from
                            (
                            select vl.Name nLinkName, vl.VeLinkType_Id nLinkTypeid,vt.* 
                            from " + newanalyseName + @" vt WITH (NOLOCK) 
                            inner join " + newanalyseNameLink + @" vl on vl.Source_Id = vt.Id" + typeClause + @") newData
                            inner join
                            (
                            select vl.Name linkName, vl.VeLinkType_Id linkTypeid,vt.* 
                            from " + oanalyseName + @" vt WITH (NOLOCK) 
                            inner join " + oanalyseNameLink + @" vl on vl.Source_Id = vt.Id" + typeClause + " ) oldData" +
                            @" on newData.Name = oldData.Name and newData.nLinkTypeid = oldData.linkTypeid
                            where newData.nLinkName <> oldData.linkName";

			macro.CancelToken.ThrowIfCancellationRequested();
			// ColumnIndexChanged is requested so the _value column can be read back with
			// GetAttribute.
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken,
				attributeTypes: new VEAttributeType[] { VEAttributeType.ColumnIndexChanged});

			foreach (VEItemUI item in items_res)
			{
				string DescriptionDisplay = string.Empty;
				string indexValue = item.GetAttribute(VEAttributeType.ColumnIndexChanged);
				if (!string.IsNullOrEmpty(indexValue))
				{
					// Example: "3,5" becomes "Column Index changed from 3 to 5".
					var indeciesVal = indexValue.Split(',');
					DescriptionDisplay = "Column Index changed from " + indeciesVal[0] + " to " + indeciesVal[1];
				}

				// If the row already carries a description, the index text is appended after it
				// with " and ".
				if (!string.IsNullOrEmpty(item.DescriptionDisplay))
				{
					DescriptionDisplay = item.DescriptionDisplay + " and " + DescriptionDisplay;
				}

				item.DescriptionDisplay = DescriptionDisplay;
			}

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAddedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetAddedIndex(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Returns items of the current analysis whose ParserId has no match in the compared
		/// analysis, both sides limited by the same type and prefix filter. The left join followed
		/// by "oldData.ParserId is NULL" keeps only unmatched current rows.
		/// </summary>
		public static List<VEItemUI> GetAddedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			// Filter rules match GetUpdatedIndex: none without types, type only at the root,
			// otherwise type plus the selected item's ParserId followed by '|%'.
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				if (veitem.HierarchyId == "/")
				{
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) ", types);
				}
				else
				{
					VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
					string sourceParserId = SourceItem.ParserId + "|%";
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId like N'{1}' ", types, ToSqlLiteral(sourceParserId));
				}
				
			}
			var query = "select newData.* from\r\n" +
                            @"(
                            select vt.* 
                            from " + newanalyseName + @" vt WITH (NOLOCK) " + typeClause + @") newData
                            left join
                            (
                            select vt.* 
                            from " + oanalyseName + @" vt WITH (NOLOCK) " + typeClause + " ) oldData" +
                            @" on oldData.ParserId = newData.ParserId 
                            where oldData.ParserId is NULL";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetDeletedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetDeletedIndex(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Mirror of GetAddedIndex: compared-analysis items whose ParserId is missing from the
		/// current analysis, found with a right join and "newData.ParserId is NULL", returning the
		/// compared rows.
		/// </summary>
		public static List<VEItemUI> GetDeletedIndex(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				if (veitem.HierarchyId == "/")
				{
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) ", types);
				}
				else
				{
					VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
					string sourceParserId = SourceItem.ParserId + "|%";
					typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId like N'{1}' ", types, ToSqlLiteral(sourceParserId));
				}
			}
			var query = "select oldData.* from\r\n" +
                            @"(
                            select vt.* 
                            from " + newanalyseName + @" vt WITH (NOLOCK) " + typeClause + @") newData
                            right join
                            (
                            select vt.* 
                            from " + oanalyseName + @" vt WITH (NOLOCK) " + typeClause + " ) oldData" +
                            @" on oldData.ParserId = newData.ParserId 
                            where newData.ParserId is NULL ";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAddedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetAddedItems(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Returns current-analysis items with no ParserId match in the compared analysis. Each
		/// side takes anchor items (p1) that pass the filter and expands them to the anchor plus
		/// all descendants (p2); the two expanded sets are left-joined on ParserId. An item under
		/// two matching anchors is produced once for each of them.
		/// </summary>
		public static List<VEItemUI> GetAddedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				// The filter uses alias p1 because it restricts anchors, not the expanded rows.
				typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) ", types);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						// Same choice as in GetAllDatatypeUpdatedColumn: exact ParserId when the
						// selected item's type is wanted, otherwise every anchor whose ParserId
						// starts with it plus '|'.
						if (veitemTypes.Contains(veitem.Type))
						{
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId = N'{1}'", types, compareId);
						}
						else
						{
							string compareIdLike = compareId + "|%";
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId like N'{1}'", types, compareIdLike);
						}
					}
				}
			}

			// The LEFT JOIN of p2 always finds at least p1 itself, since IsDescendantOf is true
			// for the node itself, so each anchor contributes its own row too.
			string query1 = @"select currentData.* from (
                                                        SELECT p2.* FROM " + newanalyseName + @" p1
                                                        LEFT JOIN " + newanalyseName + @" p2 
                                                        ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @") currentData

	                                               Left Join ( SELECT p2.* FROM " + oanalyseName + @" p1
                                                               LEFT JOIN " + oanalyseName + @" p2 
                                                               ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @" ) compareData

                                                   On currentData.ParserId = compareData.ParserId
                                                   where compareData.ParserId is null";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);

			return items_res;
		}


		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetDeletedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetDeletedItems(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Mirror of GetAddedItems: compared-analysis items under the anchors whose ParserId does
		/// not appear under the current anchors, found with a right join and returning compareData
		/// columns.
		/// </summary>
		public static List<VEItemUI> GetDeletedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) ", types);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						if (veitemTypes.Contains(veitem.Type))
						{
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId = N'{1}'", types, compareId);
						}
						else
						{
							string compareIdLike = compareId + "|%";
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId like N'{1}'", types, compareIdLike);
						}
					}
				}
			}

			string query1 = @"select compareData.* from (
                                                        SELECT p2.* FROM " + newanalyseName + @" p1
                                                        LEFT JOIN " + newanalyseName + @" p2 
                                                        ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @") currentData

	                                               Right Join ( SELECT p2.* FROM " + oanalyseName + @" p1
                                                               LEFT JOIN " + oanalyseName + @" p2 
                                                               ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @" ) compareData

                                                   On currentData.ParserId = compareData.ParserId
                                                   where currentData.ParserId is null";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);

			return items_res;
		}
		
		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetUpdatedItems(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Returns current-analysis items present in both analyses (inner join on ParserId) whose
		/// text span length changed. Only EndIndex minus StartIndex is compared, so an item that
		/// moved but kept its length is not reported.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) ", types);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						if (veitemTypes.Contains(veitem.Type))
						{
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId = N'{1}'", types, compareId);
						}
						else
						{
							string compareIdLike = compareId + "|%";
							typeClause = string.Format(" where p1.VeItemType_Id IN ({0}) and p1.ParserId like N'{1}'", types, compareIdLike);
						}
					}
				}
			}

			// Example: current 100..160 (length 60) against compared 40..90 (length 50) is
			// reported; 100..150 against 40..90 is not.
			string query1 = @"select currentData.* from (
                                                        SELECT p2.* FROM " + newanalyseName + @" p1
                                                        LEFT JOIN " + newanalyseName + @" p2 
                                                        ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @") currentData

	                                               Inner Join ( SELECT p2.* FROM " + oanalyseName + @" p1
                                                               LEFT JOIN " + oanalyseName + @" p2 
                                                               ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + @" ) compareData

                                                   On currentData.ParserId = compareData.ParserId
                                                   where currentData.EndIndex - currentData.StartIndex <> compareData.EndIndex - compareData.StartIndex";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType)
		{
			return GetAddedItemsByTypeAndDisplayIcon(macro, conn, veitem, level, veitemTypes, displayIconType, new VEAttributeType[0]);
		}

		/// <summary>
		/// Same added-item search as GetAddedItems, but an anchor qualifies by type or by having
		/// the given DisplayIcon, and results are ordered by hierarchy id.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				// At the root there is no other condition, so the OR needs no parentheses; the
				// narrowed clauses below wrap it before adding the ParserId test.
				typeClause = string.Format("where p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})", types, (int)displayIconType);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();

					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						// Here exact versus prefix matching depends on SourceCodeExtractedId: any
						// value other than -1 anchors on the selected item's own ParserId, -1
						// anchors on its descendants' ParserIds.
						if (veitem.SourceCodeExtractedId != -1)
						{
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId = N'{2}' ",  types, (int)displayIconType, compareId);
						}
						else
						{
							
							string compareIdLike = compareId + "|%";
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId like N'{2}' ", types, (int)displayIconType, compareIdLike);
						}
					}
				}
			}

			var query1 = "select newData.* from \r\n" +
								"(SELECT p2.* FROM " + newanalyseName + " p1\r\n" +
                             @" LEFT JOIN " + newanalyseName + @" p2 
	                            ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + " ) newData\r\n" +
                                  "left join \r\n" +
                         @"    (
                                SELECT p2.* FROM " + oanalyseName + @" p1
                             LEFT JOIN " + oanalyseName + @" p2 
	                            ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + ") oldData" +
                            @"  on newData.ParserId = oldData.ParserId
                                  where oldData.ParserId is null
                                  order by newData.Id ";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);
			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetDeletedItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType)
		{
			return GetDeletedItemsByTypeAndDisplayIcon(macro, conn, veitem, level, veitemTypes, displayIconType, new VEAttributeType[0]);
		}

		/// <summary>
		/// Mirror of GetAddedItemsByTypeAndDisplayIcon: compared-analysis items with no ParserId
		/// match under the current anchors, via a right join, ordered by the compared hierarchy id.
		/// </summary>
		public static List<VEItemUI> GetDeletedItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format("where p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})", types, (int)displayIconType);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();

					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						if (veitem.SourceCodeExtractedId != -1)
						{
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId = N'{2}' ",  types, (int)displayIconType, compareId);
						}
						else
						{
							string compareIdLike = compareId + "|%";
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId like N'{2}' ",  types, (int)displayIconType, compareIdLike);
						}
					}
				}
			}

			var query1 = "select oldData.* from \r\n" +
				"(SELECT p2.* FROM " + newanalyseName + " p1\r\n" +
                             @" LEFT JOIN " + newanalyseName + @" p2 
	                            ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + ") newData" +
                            @" Right join 
                                (
                                SELECT p2.* FROM " + oanalyseName + @" p1
                             LEFT JOIN " + oanalyseName + @" p2 
	                            ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + ") oldData" +
                @"  on newData.ParserId = oldData.ParserId
                              where newData.ParserId is null
                              order by oldData.Id ";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetUpdatededItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType)
		{
			return GetUpdatededItemsByTypeAndDisplayIcon(macro, conn, veitem, level, veitemTypes, displayIconType, new VEAttributeType[0]);
		}

		/// <summary>
		/// Span-length comparison of GetUpdatedItems with the type-or-DisplayIcon anchor rule;
		/// returns current rows ordered by hierarchy id.
		/// </summary>
		public static List<VEItemUI> GetUpdatededItemsByTypeAndDisplayIcon(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEDisplayIconType displayIconType, VEAttributeType[] attributeTypes)
		{
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format("where p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})", types, (int)displayIconType);

				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();

					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						if (veitem.SourceCodeExtractedId != -1)
						{
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId = N'{2}' ", types, (int)displayIconType, compareId);
						}
						else
						{
							string compareIdLike = compareId + "|%";
							typeClause = string.Format("where (p1.VeItemType_Id IN ({0}) or p1.DisplayIcon = ({1})) and p1.ParserId like N'{2}' ", types, (int)displayIconType, compareIdLike);
						}
					}
				}
			}

			var query1 = "select newData.* from \r\n" +
				"(SELECT p2.* FROM " + newanalyseName + " p1\r\n" +
                @" LEFT JOIN " + newanalyseName + @" p2 
	                            ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + ") newData" +
				@" Inner join 
                       (
                       SELECT p2.* FROM " + oanalyseName + @" p1
                       LEFT JOIN " + oanalyseName + @" p2 
	                       ON p2.Id.IsDescendantOf(p1.Id) = 1 " + typeClause + ") oldData" +
				@" on newData.ParserId = oldData.ParserId
                       where newData.EndIndex - newData.StartIndex <> oldData.EndIndex - oldData.StartIndex
                       order by newData.Id ";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);
			return items_res;
		}

		/// <summary>
		/// Returns true only when both the current and compared VeItem tables have a column named
		/// Hash, which the Hash comparisons below read.
		/// </summary>
		public static bool IsHashColumnExist(this IVEMacroComparaison macro, SqlConnection conn)
		{
			string analyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			// UNION removes duplicate rows, and rows from the two tables differ by TABLE_NAME, so
			// each table adds one row when it has the column.
			string query1 = @"Select Count(*)
                            From (
                                SELECT * FROM INFORMATION_SCHEMA.COLUMNS 
                                WHERE TABLE_NAME='" + analyseName + @"' AND column_name='Hash'
                                Union
                                SELECT * FROM INFORMATION_SCHEMA.COLUMNS 
                                WHERE TABLE_NAME='" + oanalyseName + @"' AND column_name='Hash' ) as Tables";

			int count = VEMacroHelper.ExecuteScalar(conn, query1, macro.CancelToken);
			bool isExist = false;
			// Exactly 2 is required: one table alone gives 1. If both analysis ids were the same,
			// the two rows would be identical and collapse to 1.
			if (count == 2)
            {
				isExist = true;
            }
				return isExist;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetAddedItemsEx(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Builds and runs a T-SQL batch that lists current-analysis items with no counterpart in
		/// the compared analysis (pairing on ParserId and item type), limited to the subtree of the
		/// scope items. Which batch is used depends on whether the selection is the root and
		/// whether its type is one of veitemTypes. In this method typeClause holds the whole batch.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			// Selected item of a wanted type: scope is that item alone, found in each analysis by
			// its exact ParserId.
			if (veitem.HierarchyId != "/" && veitemTypes.Contains(veitem.Type))
			{
				string compareId = string.Empty;
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
				macro.CancelToken.ThrowIfCancellationRequested();
				List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
				if (items.Count > 0)
				{
					string oparserId = ToSqlLiteral(items.FirstOrDefault().ParserId);
					// The same integer list is used both for item types and for DisplayIcon
					// values.
					compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId = N'{2}'", types, types, oparserId);
				}
				// "select @x = Id" assigns from the last row read when several rows match. The
				// final query keeps current rows without a compared match that lie in the subtree
				// of @target.
				typeClause = @"declare @source hierarchyid,@target hierarchyid 

                            select @source = Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" select @target = Id
                            from " + newanalyseName + @" vi " + compareId + @"
                            select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId and currentData.VeItemType_Id = compareData.VeItemType_Id
                            where compareData.Id is null
                            and currentData.Id.IsDescendantOf(@target) = 1 ";
			}
			else if (veitem.HierarchyId == "/") 
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1}) ", types, types);

				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" Insert into @targetList
                            select Id
                            from " + newanalyseName + @" vi " + compareId
						+ @" select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId and currentData.VeItemType_Id = compareData.VeItemType_Id
                            INNER JOIN  @targetList tl ON currentData.Id.IsDescendantOf(tl.HId) = 1
                            where compareData.Id is null";
			}
			else
			{
				// Non-root selection whose type is not wanted: scope roots are the wanted items
				// whose ParserId starts with the selection's ParserId plus '|'.
				VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
				string sourceParserId = ToSqlLiteral(SourceItem.ParserId) + "|%";
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId like N'{2}' ", types, types, sourceParserId);

				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" Insert into @targetList
                            select Id
                            from " + newanalyseName + @" vi " + compareId
						+ @" select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId and currentData.VeItemType_Id = compareData.VeItemType_Id
                            INNER JOIN  @targetList tl ON currentData.Id.IsDescendantOf(tl.HId) = 1
                            where compareData.Id is null";
			}

			macro.CancelToken.ThrowIfCancellationRequested();
			// The full batch, declarations included, is sent as one command.
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, typeClause, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetDeletedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetDeletedItemsEx(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		public static List<VEItemUI> GetDeletedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";

			string typeClause = string.Empty;
			// Same three-way choice of scope as GetAddedItemsEx: exact item, whole analysis, or
			// prefix under the selection.
			if (veitem.HierarchyId != "/" && veitemTypes.Contains(veitem.Type))
			{
				string compareId = string.Empty;
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
				macro.CancelToken.ThrowIfCancellationRequested();
				List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
				if (items.Count > 0)
				{
					string nparserId = ToSqlLiteral(items.FirstOrDefault().ParserId);
					compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId = N'{2}'", types, types, nparserId);
				}
				typeClause = @"declare @source hierarchyid,@target hierarchyid 

                            select @source = Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" select @target = Id
                            from " + newanalyseName + @" vi " + compareId + @"
                            select compareData.* from " + oanalyseName + @" compareData
                            FULL OUTER JOIN " + newanalyseName + @" currentData ON compareData.ParserId = currentData.ParserId 
                            where currentData.Id is null
                            and compareData.Id.IsDescendantOf(@source) = 1";
			}
			else if (veitem.HierarchyId == "/")
			{
				// Root: compared items must lie under one of the matching items in @sourceList.
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1}) ", types, types);

				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" Insert into @targetList
                            select Id
                            from " + newanalyseName + @" vi " + compareId
						+ @" select compareData.* from " + oanalyseName + @" compareData 
                            FULL OUTER JOIN " + newanalyseName + @" currentData ON currentData.ParserId = compareData.ParserId 
                            INNER JOIN  @sourceList sl ON compareData.Id.IsDescendantOf(sl.HId) = 1
                            where currentData.Id is null";
			}
			else
			{
				// Prefix scope built from the selection's ParserId in the current analysis and
				// applied to both analyses.
				VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
				string sourceParserId = ToSqlLiteral(SourceItem.ParserId) + "|%";
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId like N'{2}' ", types, types, sourceParserId);

				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" Insert into @targetList
                            select Id
                            from " + newanalyseName + @" vi " + compareId
						+ @" select compareData.* from " + oanalyseName + @" compareData 
                            FULL OUTER JOIN " + newanalyseName + @" currentData ON currentData.ParserId = compareData.ParserId 
                            INNER JOIN  @sourceList sl ON compareData.Id.IsDescendantOf(sl.HId) = 1
                            where currentData.Id is null";
			}

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, typeClause, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetUpdatedItemsEx(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Returns current-analysis items whose Hash differs from the compared item with the same
		/// ParserId, within the chosen scope; needs the Hash column that IsHashColumnExist checks.
		/// Pairs where either Hash is NULL are not returned, since &lt;&gt; with NULL is never
		/// true.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItemsEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";

			string typeClause = string.Empty;
			if (veitem.HierarchyId != "/" && veitemTypes.Contains(veitem.Type))
			{
				string compareId = string.Empty;
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
				macro.CancelToken.ThrowIfCancellationRequested();
				List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
				if (items.Count > 0)
				{
					string oparserId = ToSqlLiteral(items.FirstOrDefault().ParserId);
					compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId = N'{2}'", types, types, oparserId);
				}
				// For a single selected item both sides must lie inside their own subtree: current
				// under @target, compared under @source.
				typeClause = @"declare @source hierarchyid,@target hierarchyid 

                            select @source = Id
                            from " + oanalyseName + @" vi " + compareId
						+ @" select @target = Id
                            from " + newanalyseName + @" vi " + compareId + @"
                            select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId 
                            where currentData.[Hash] <> compareData.[Hash]
                            and currentData.Id.IsDescendantOf(@target) = 1 
                            and compareData.Id.IsDescendantOf(@source) = 1 ";
			}
			else if (veitem.HierarchyId == "/")
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1}) ", types, types);

				// Root case: each list holds every item under a matching anchor (vi1 descends from
				// vi), so the final joins can compare ids for equality instead of subtree tests.
				// The two inner joins also keep only rows present on both sides of the full outer
				// join.
				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select vi1.Id
                            from " + oanalyseName + @" vi 
                            INNER JOIN  " + oanalyseName + @" vi1 ON vi1.Id.IsDescendantOf(vi.Id) = 1 "
						+ compareId
						+ @" Insert into @targetList
                            select vi1.Id
                            from " + newanalyseName + @" vi 
                            INNER JOIN  " + newanalyseName + @" vi1 ON vi1.Id.IsDescendantOf(vi.Id) = 1 "
						+ compareId
						+ @" select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId
                            INNER JOIN  @targetList tl ON currentData.Id = tl.HId
                            INNER JOIN  @sourceList sl ON compareData.Id = sl.HId 
                            where currentData.[Hash] <> compareData.[Hash]";
			}
			else
			{
				// Prefix case: the same list building, with anchors limited to wanted items whose
				// ParserId starts with the selection's ParserId plus '|'.
				VEItemUI SourceItem = macro.GetItemParserId(conn, veitem);
				string sourceParserId = ToSqlLiteral(SourceItem.ParserId) + "|%";
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				string compareId = string.Format("where (vi.VeItemType_Id IN ({0}) or vi.DisplayIcon IN ({1})) and vi.ParserId like N'{2}' ", types, types, sourceParserId);

				typeClause = @"declare @sourceList table(HId hierarchyid)
                          declare @targetList table(HId hierarchyid)

                            Insert into @sourceList
                            select vi1.Id
                            from " + oanalyseName + @" vi 
                            INNER JOIN  " + oanalyseName + @" vi1 ON vi1.Id.IsDescendantOf(vi.Id) = 1 " + compareId
						+ @" Insert into @targetList
                            select vi1.Id
                            from " + newanalyseName + @" vi 
                            INNER JOIN  " + newanalyseName + @" vi1 ON vi1.Id.IsDescendantOf(vi.Id) = 1 " + compareId
						+ @" select currentData.* from " + newanalyseName + @" currentData
                            FULL OUTER JOIN " + oanalyseName + @" compareData ON currentData.ParserId = compareData.ParserId
                            INNER JOIN  @targetList tl ON currentData.Id = tl.HId
                            INNER JOIN  @sourceList sl ON compareData.Id = sl.HId 
                            where currentData.[Hash] <> compareData.[Hash]";
			}

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, typeClause, macro.CancelToken);

			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAllDatatypeUpdatedColumnEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes)
		{
			return GetAllDatatypeUpdatedColumnEx(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0]);
		}

		/// <summary>
		/// Same column comparison as GetAllDatatypeUpdatedColumn with two differences: a non-root
		/// selection always anchors on its own exact ParserId, and rows whose Hash differs are kept
		/// too.
		/// </summary>
		public static List<VEItemUI> GetAllDatatypeUpdatedColumnEx(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes)
		{
			string newanalyseName = $"VeItem_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseName = $"VeItem_{macro.CompareAnalyseId}";
			string newanalyseNameLink = $"VeLink_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseNameLink = $"VeLink_{macro.CompareAnalyseId}";
			string newanalyseNameAttribute = $"VeAttribute_{macro.ExecuteQueryContext.AnalyseId}";
			string oanalyseNameAttribute = $"VeAttribute_{macro.CompareAnalyseId}";


			string linktype = string.Empty;
			List<VELinkType> linktypes = new List<VELinkType>();
			linktypes.Add(VELinkType.SQLColumnIsOfTypeDatatype);
			linktypes.Add(VELinkType.TS_Foreign_Key_Reference);
			linktypes.Add(VELinkType.TS_Primary_Key_Reference);
			if (linktypes.Count > 0)
			{
				string types = string.Join(",", linktypes.ConvertAll(x => (int)x));
				linktype = string.Format("and vl.VeLinkType_Id IN ({0}) ", types);
			}

			string typeClause = string.Empty;
			if (veitemTypes.Length > 0)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) ", types);

				// There is no prefix branch here; a selection whose type is not wanted still
				// anchors on its own ParserId.
				if (veitem.HierarchyId != "/")
				{
					string query = "select vt.* from " + newanalyseName + " vt where vt.Id = '" + veitem.HierarchyId + "'";
					macro.CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> items = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					if (items.Count > 0)
					{
						string compareId = ToSqlLiteral(items.FirstOrDefault().ParserId);
						typeClause = string.Format(" where vt.VeItemType_Id IN ({0}) and vt.ParserId = N'{1}'", types, compareId);
					}
				}
			}

			string attribclause = string.Empty;
			List<VEAttributeType> attributeType = new List<VEAttributeType>();
			attributeType.Add(VEAttributeType.ForeignKeyIsPrimary);
			if (attributeType.Count > 0)
			{
				string types = string.Join(",", attributeType.ConvertAll(x => (int)x));
				attribclause = string.Format("and  va.VeAttributType IN ({0}) ", types);
			}

			// A row kept only because its Hash changed has all three _value columns NULL, so its
			// DescriptionDisplay comes out empty.
			string query1 = "select newData.*,\r\n" +
                            @"case when newData.PrecisionVal <> oldData.OPrecisionVal then CONVERT(varchar(3),oldData.OPrecisionVal)+','+ CONVERT(varchar(3),newData.PrecisionVal) end as PrecisionChanged_value,
		                            case when newData.DataType <> oldData.ODataType then oldData.ODataType+','+ newData.DataType end as DataTypeChanged_value,
		                            case when newData.DisplayIcon <> oldData.DisplayIcon then CONVERT(varchar(5),oldData.DisplayIcon) +','+ CONVERT(varchar(5),newData.DisplayIcon) end as ColumnTypeChanged_value
                                    
                                from
                                (
                                select va.Value as PrecisionVal,vl.Name as DataType, vtall.*  
                                from " + newanalyseName + @" vt WITH (NOLOCK) 
                                right join " + newanalyseName + @" vtall on (vtall.Id = vt.Id or vtall.Id.IsDescendantOf(vt.Id.ToString()) = 1)
                                inner join " + newanalyseNameLink + @" vl on vl.Source_Id = vtall.Id "
								  + linktype
								  + "full join " + newanalyseNameAttribute + @" va on va.VeItem_Id = vtall.Id " + attribclause + typeClause + @" ) newData
                                left join
                                (
                                select va.Value as OPrecisionVal,vl.Name as ODataType,vtall.*  
                                from " + oanalyseName + @" vt WITH (NOLOCK) 
                                right join " + oanalyseName + " vtall on (vtall.Id = vt.Id or vtall.Id.IsDescendantOf(vt.Id.ToString()) = 1)" +
								@" inner join " + oanalyseNameLink + " vl on vl.Source_Id = vtall.Id "
								  + linktype
								  + "full join " + oanalyseNameAttribute + @" va on va.VeItem_Id = vtall.Id " 
								  + attribclause + typeClause + ") oldData" +
								@" on newData.ParserId = oldData.ParserId
                                where newData.PrecisionVal <> oldData.OPrecisionVal or newData.DataType <> oldData.ODataType or newData.DisplayIcon <> oldData.DisplayIcon or newData.Hash <> oldData.Hash";

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken,
				attributeTypes: new VEAttributeType[]
				{ VEAttributeType.PrecisionChanged, VEAttributeType.DataTypeChanged, VEAttributeType.ColumnTypeChanged });

			// Same sentence building as in GetAllDatatypeUpdatedColumn, reading positional
			// "old,new" values.
			foreach (VEItemUI item in items_res)
			{
				string DescriptionDisplay = string.Empty;
				string precisionValue = item.GetAttribute(VEAttributeType.PrecisionChanged);
				if (!string.IsNullOrEmpty(precisionValue))
				{
					var precisionVal = precisionValue.Split(',');
					DescriptionDisplay = "Precision value changed from " + precisionVal[0] + " to " + precisionVal[1];
				}

				string dataTypeValue = item.GetAttribute(VEAttributeType.DataTypeChanged);
				if (!string.IsNullOrEmpty(dataTypeValue))
				{
					if (!string.IsNullOrEmpty(DescriptionDisplay))
						DescriptionDisplay += " and ";
					var typesVal = dataTypeValue.Split(',');
					DescriptionDisplay += "Data type changed from " + typesVal[0] + " to " + typesVal[1];
				}

				string columnTypeValue = item.GetAttribute(VEAttributeType.ColumnTypeChanged);
				if (!string.IsNullOrEmpty(columnTypeValue))
				{
					if (!string.IsNullOrEmpty(DescriptionDisplay))
						DescriptionDisplay += " and ";
					DescriptionDisplay += "Target of primary/foreign key changes.";
				}
				
				item.DescriptionDisplay = DescriptionDisplay;
			}

			return items_res;
		}

		/// <summary>
		/// Returns pairs of representative items, one per source/target mapping in
		/// SourceComparison. The mappings are read first, optionally limited to those touching the
		/// selected item's source, then for each mapping the first qualifying item of each location
		/// is looked up in the current analysis.
		/// </summary>
		public static Dictionary<VEItemUI,VEItemUI> GetSourcesMappingItems(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
        {
			string query1 = @"Select * From SourceComparison";
			Dictionary<string, string> sourceDic = new Dictionary<string, string>();

			// The selection's row is loaded before the reader opens, so this query does not run
			// while the reader holds the connection.
			VEItemUI SourceItem = macro.GetItemParserId(conn,veitem);
			
			using (var command = conn.CreateCommand())
			{
				command.CommandText = query1;
				using (SqlDataReader reader = command.ExecuteReader())
				{
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							// For a non-root selection with a known ParserId, a mapping is kept
							// only if the last '_'-separated part of that ParserId equals its
							// SourceId or TargetId as text. Example: "ab_cd_7" gives "7", which
							// keeps a row with SourceId 7 or TargetId 7.
							if (veitem.HierarchyId != "/" && SourceItem != null && !string.IsNullOrEmpty(SourceItem.ParserId))
							{
								string oparserIdSplit = SourceItem.ParserId;
								string[] parserComponents = oparserIdSplit.Split('_');
								string pathComponent = parserComponents.LastOrDefault();

								string SourceId = Convert.ToString(reader["SourceId"]);
								string TargetId = Convert.ToString(reader["TargetId"]);

								if (pathComponent == SourceId || pathComponent == TargetId)
                                {
									// Dictionary.Add throws ArgumentException if two kept rows
									// share a SourceId, so each source location may map to one
									// target.
									sourceDic.Add(Convert.ToString(reader["SourceId"]), Convert.ToString(reader["TargetId"]));
								}
							}
							else
                            {
								sourceDic.Add(Convert.ToString(reader["SourceId"]), Convert.ToString(reader["TargetId"]));
							}
						}
					}
				} //end query

				// These item types are skipped so the representative item is not one of them.
				List<VEItemType> itemsToExclude = new List<VEItemType>() {VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.Class, VEItemType.IntelliFile, VEItemType.IntelliMapItem, VEItemType.PBVariable, VEItemType.PBLApplication};
				string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
				Dictionary<VEItemUI, VEItemUI> SourceRes = new Dictionary<VEItemUI, VEItemUI>();
				foreach (KeyValuePair<string, string> kvp in sourceDic)
				{
					// The location id is appended as unquoted text and compared to
					// SourceCodeLocation_Id, so it must be numeric. Top 1 without ORDER BY leaves
					// the choice of row to the server.
					string query = @"Select Top 1 vi.*
                                From SourceCode_{0} sc
                                Inner Join SourceCodeExtracted_{0} sce On sce.SourceCode_id = sc.Id
                                Inner Join VeItem_{0} vi On vi.SourceCodeExtracted_Id = sce.Id
                                Where vi.VeItemType_Id NOT IN ({1}) and sc.SourceCodeLocation_Id = " + kvp.Key;
					query = string.Format(query, macro.ExecuteQueryContext.AnalyseId,types);
					List<VEItemUI> SourceItems = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
					

					string query2 = @"Select Top 1 vi.*
                                From SourceCode_{0} sc
                                Inner Join SourceCodeExtracted_{0} sce On sce.SourceCode_id = sc.Id
                                Inner Join VeItem_{0} vi On vi.SourceCodeExtracted_Id = sce.Id 
                                Where vi.VeItemType_Id NOT IN ({1}) and sc.SourceCodeLocation_Id = " + kvp.Value;
					query2 = string.Format(query2, macro.ExecuteQueryContext.AnalyseId, types);
					List<VEItemUI> TargetItems = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query2, macro.CancelToken);

					// A pair is added only when both sides found an item.
					if (SourceItems.Count > 0 && TargetItems.Count > 0)
					{
						SourceRes.Add(SourceItems.FirstOrDefault(), TargetItems.FirstOrDefault());
					}
					else
                    {
						// When either side has no item, a new empty VEItemUI is mapped to null, so
						// each mapping still yields an entry.
						SourceRes.Add(new VEItemUI(), null);
					}
				}
				return SourceRes;
			}
		}

		/// <summary>
		/// True when veitem belongs to a source code location that appears as SourceId in
		/// SourceComparison and its type is not one of the excluded types.
		/// </summary>
		public static bool ItemPresentInSource(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
		{
			bool isItemFound = false;
			List<VEItemType> itemsToExclude = new List<VEItemType>() {VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.PBLApplication };
			string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
			string query = @"Select Top 1 vi.* 
                                From VeItem_{0} vi
                                Inner Join SourceCodeExtracted_{0} sce On vi.SourceCodeExtracted_Id = sce.Id
                                Inner Join SourceCode_{0} sc on sc.Id = sce.SourceCode_id
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id)
                                where vi.Id='" + veitem.HierarchyId + @"' and vi.VeItemType_Id NOT IN ({1}) ";

			// For SFFieldInRecordStructure items the path to SourceCode goes through
			// VeItem.SourceCodeId instead of SourceCodeExtracted.
			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				query = @"Select Top 1 vi.* 
                                From VeItem_{0} vi
                                Inner Join SourceCode_{0} sc on sc.Id = vi.SourceCodeId
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id)
                                where vi.Id='" + veitem.HierarchyId + @"' and vi.VeItemType_Id NOT IN ({1}) ";
			}

			// The placeholders take the analysis id ({0}) and the excluded type list ({1}); the
			// hierarchy id was already concatenated into the text.
			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, types);
			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
			if (items_res.Count > 0)
			{
				isItemFound = true;
			}
			return isItemFound;
		}

		/// <summary>
		/// Mirror of ItemPresentInSource: true when the item's location appears as TargetId in a
		/// mapping.
		/// </summary>
		public static bool ItemPresentInTarget(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
		{
			
			bool isItemFound = false;
			List<VEItemType> itemsToExclude = new List<VEItemType>() { VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.PBLApplication };
			string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
			string query = @"Select Top 1 vi.* 
                                From VeItem_{0} vi
                                Inner Join SourceCodeExtracted_{0} sce On vi.SourceCodeExtracted_Id = sce.Id
                                Inner Join SourceCode_{0} sc on sc.Id = sce.SourceCode_id
                                Inner Join SourceComparison scom on (scom.TargetId = sc.SourceCodeLocation_Id)
                                where vi.Id='" + veitem.HierarchyId + @"' and vi.VeItemType_Id NOT IN ({1}) ";

			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				query = @"Select Top 1 vi.* 
                                From VeItem_{0} vi
                                Inner Join SourceCode_{0} sc on sc.Id = vi.SourceCodeId
                                Inner Join SourceComparison scom on (scom.TargetId = sc.SourceCodeLocation_Id)
                                where vi.Id='" + veitem.HierarchyId + @"' and vi.VeItemType_Id NOT IN ({1}) ";
			}

			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, types);
			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
			if (items_res.Count > 0)
            {
				isItemFound = true;
            }
			return isItemFound;
		}

		/// <summary>
		/// Finds veitem's counterpart on the target side of its mapping, inside the same analysis.
		/// The source item's location leads through SourceComparison to the target location; the
		/// matching target item has the same ParserId after its first '|'. Returns the first match
		/// or null.
		/// </summary>
		public static VEItemUI GetTargetParserIdFromSource(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
        {
			List<VEItemType> itemsToExclude = new List<VEItemType>() { VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.PBLApplication };
			string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
			// SUBSTRING from CHARINDEX('|')+1 drops the leading segment: "S1|Pkg|Proc" gives
			// "Pkg|Proc". Without a '|', CHARINDEX returns 0 and the whole string is compared.
			string query = @"Select Top 1 vi2.* 
                                From VeItem_{0} vi
                                Inner Join SourceCodeExtracted_{0} sce On vi.SourceCodeExtracted_Id = sce.Id
                                Inner Join SourceCode_{0} sc on sc.Id = sce.SourceCode_id
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id)
                                Inner Join SourceCode_{0} sc2 on sc2.SourceCodeLocation_Id = scom.TargetId
                                Inner Join SourceCodeExtracted_{0} sce2 On sce2.SourceCode_id = sc2.Id
                                Inner Join VeItem_{0} vi2 on vi2.SourceCodeExtracted_Id = sce2.Id
                                where vi.Id='" + veitem.HierarchyId + @"' and vi2.VeItemType_Id NOT IN ({1}) 
                                      and (SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) =SUBSTRING(vi2.ParserId,(CHARINDEX('|', vi2.ParserId, 1)) + 1,LEN(vi2.ParserId)))";
            
			// For SFFieldInRecordStructure items the match is by Name through @name, reached via
			// SourceCodeId.
			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				query = @"Select Top 1 vi2.* 
                                From VeItem_{0} vi
                                Inner Join SourceCode_{0} sc on sc.Id = vi.SourceCodeId
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id)
                                Inner Join SourceCode_{0} sc2 on sc2.SourceCodeLocation_Id = scom.TargetId
                                Inner Join VeItem_{0} vi2 on vi2.SourceCodeId = sc2.Id
                                where vi.Id='" + veitem.HierarchyId + @"' and vi2.VeItemType_Id NOT IN ({1}) and vi2.Name=@name ";
			}

			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, types);
			macro.CancelToken.ThrowIfCancellationRequested();
			// The last argument supplies @name, with an empty string when Name is null; only the
			// SFFieldInRecordStructure query refers to it.
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, true, false, null, new SqlParameter("@name", veitem.Name ?? string.Empty));

			return items_res.FirstOrDefault();
		}

		/// <summary>
		/// Mirror of GetTargetParserIdFromSource, going from a target-side item back to its
		/// counterpart on the source side.
		/// </summary>
		public static VEItemUI GetSourceParserIdFromTarget(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
		{
			List<VEItemType> itemsToExclude = new List<VEItemType>() { VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.PBLApplication};
			string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
			string query = @"Select Top 1 vi2.* 
                                From VeItem_{0} vi
                                Inner Join SourceCodeExtracted_{0} sce On vi.SourceCodeExtracted_Id = sce.Id
                                Inner Join SourceCode_{0} sc on sc.Id = sce.SourceCode_id
                                Inner Join SourceComparison scom on (scom.TargetId = sc.SourceCodeLocation_Id)
                                Inner Join SourceCode_{0} sc2 on sc2.SourceCodeLocation_Id = scom.SourceId
                                Inner Join SourceCodeExtracted_{0} sce2 On sce2.SourceCode_id = sc2.Id
                                Inner Join VeItem_{0} vi2 on vi2.SourceCodeExtracted_Id = sce2.Id
                                where vi.Id='" + veitem.HierarchyId + @"' and vi2.VeItemType_Id NOT IN ({1}) 
                                      and (SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) =SUBSTRING(vi2.ParserId,(CHARINDEX('|', vi2.ParserId, 1)) + 1,LEN(vi2.ParserId)))";

			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				query = @"Select Top 1 vi2.* 
                                From VeItem_{0} vi
                                Inner Join SourceCode_{0} sc on sc.Id = vi.SourceCodeId
                                Inner Join SourceComparison scom on (scom.TargetId = sc.SourceCodeLocation_Id)
                                Inner Join SourceCode_{0} sc2 on sc2.SourceCodeLocation_Id = scom.SourceId
                                Inner Join VeItem_{0} vi2 on vi2.SourceCodeId = sc2.Id
                                where vi.Id='" + veitem.HierarchyId + @"' and vi2.VeItemType_Id NOT IN ({1}) and vi2.Name=@name ";
			}

			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, types);
			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, false, true, false, null, new SqlParameter("@name", veitem.Name ?? string.Empty));

			return items_res.FirstOrDefault();
		}

		/// <summary>
		/// Returns a label "Source to Target" for the mapping that contains veitem's source
		/// location on either side, e.g. "Prod to Dev". It returns an empty string when no mapping
		/// row is found or when macro.SourceComparisonList has no entry with both ids.
		/// </summary>
		public static string GetSourceTargetName(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
        {
			string sourceTargetName = string.Empty;
			string query = @"Select scom.SourceId,scom.TargetId
                                From VeItem_{0} vi
                                Inner Join SourceCodeExtracted_{0} sce On vi.SourceCodeExtracted_Id = sce.Id
                                Inner Join SourceCode_{0} sc on sc.Id = sce.SourceCode_id
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id or scom.TargetId = sc.SourceCodeLocation_Id )
                                where vi.Id='" + veitem.HierarchyId + @"' ";
			// SFFieldInRecordStructure items reach SourceCode through SourceCodeId, as in the
			// presence checks.
			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				query = @"Select scom.SourceId,scom.TargetId
                                From VeItem_{0} vi
                                Inner Join SourceCode_{0} sc on sc.Id = vi.SourceCodeId
                                Inner Join SourceComparison scom on (scom.SourceId = sc.SourceCodeLocation_Id or scom.TargetId = sc.SourceCodeLocation_Id )
                                where vi.Id='" + veitem.HierarchyId + @"' ";
			}
			using (var command = conn.CreateCommand())
			{
				command.CommandType = CommandType.Text;
				command.CommandText = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					if (reader.HasRows)
					{
						// Only the first row is read; if the location is in several mappings, the
						// others are ignored.
						reader.Read();
						var sourceId = Convert.ToInt32(reader["SourceId"]);
						var targetId = Convert.ToInt32(reader["TargetId"]);

						// The label names come from the in-memory SourceComparisonList, matched on
						// both ids.
						VESourceComparison sourceComparison = macro.SourceComparisonList.FirstOrDefault(x => x.Source.Id == sourceId && x.Target.Id == targetId);
						if (sourceComparison != null)
						{
							sourceTargetName = sourceComparison.Source.Name + " to " + sourceComparison.Target.Name;
						}
					}
				}
			}
			return sourceTargetName;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			return GetAddedItemsWithInAnalysis(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0], itemInSource, itemInTarget, isRootItem);
		}

		/// <summary>
		/// Finds items added on the target side of a mapping inside one analysis. Two table
		/// variables hold scope roots, one under itemInSource and one under itemInTarget; every
		/// item under a root is keyed by ParserId without its first segment. Target items with no
		/// source item of the same key are returned. DISTINCT removes repeats caused by nested
		/// roots.
		/// </summary>
		public static List<VEItemUI> GetAddedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			// Each pattern is "<first ParserId segment>|%", matching every item of that side.
			// Example: "T7|Pkg" gives "T7|%".
			string targetParserIdGen = GetFirstElementId(itemInTarget.ParserId);
			string sourceParserIdGen = GetFirstElementId(itemInSource.ParserId);

			string clause1 = string.Empty;
			string clause2 = string.Empty;

			
			// SFFieldInRecordStructure: roots are wanted-type items under each side's item.
			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
            {
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				clause1 = "WHERE vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId  + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
				clause2 = "WHERE vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
			}
			else if(veitem.HierarchyId != "/" && !isRootItem)
            {
				// Non-root selection that is not a root item: roots are items of that side's
				// prefix under each side's item, with no type filter.
				clause1 = "WHERE vi.ParserId like N'" + targetParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId + "') = 1";
				clause2 = "WHERE vi.ParserId like N'" + sourceParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1";
            }
            else
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				// Otherwise roots are wanted-type items with that side's prefix anywhere in the
				// analysis.
				clause1 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + targetParserIdGen + "'";
				clause2 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + sourceParserIdGen + "'";
			}
			

			// Example: target item "T7|Pkg|Proc" keys as "Pkg|Proc"; with no source item keyed
			// "Pkg|Proc" under the source roots, it is returned. HID holds the hierarchy id as
			// text.
			var query = @"declare @sourceList table(HId hierarchyid, TParserId varchar(500))
                                declare @targetList table(HId hierarchyid, TParserId varchar(500))

                                Insert into @sourceList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi 
                                {1}

                                Insert into @targetList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi 
                                {2}

                                Select Distinct targetData.Id.ToString() HID, targetData.*
                                From
                                (
                                Select vi.*,SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @targetList tl on vi.Id.IsDescendantOf(tl.HId) = 1) targetData
                                Left Join
                                (
                                Select vi.*,SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @sourceList sl on vi.Id.IsDescendantOf(sl.HId) = 1) sourceData
                                On targetData.UParserId  = sourceData.UParserId
                                Where sourceData.Id is NULL
                                Order By targetData.Id";

			// {1} fills @sourceList and {2} fills @targetList, so clause2 (source) goes first and
			// clause1 (target) second; swapping them would reverse added and deleted.
			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, clause2, clause1);

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
			// The token is checked again so a cancellation during the query stops before results
			// are returned.
			macro.CancelToken.ThrowIfCancellationRequested();
			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetDeletedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			return GetDeletedItemsWithInAnalysis(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0], itemInSource, itemInTarget, isRootItem);
		}

		/// <summary>
		/// Mirror of GetAddedItemsWithInAnalysis: source-side items whose key has no target
		/// counterpart, found with a right join and returning sourceData columns.
		/// </summary>
		public static List<VEItemUI> GetDeletedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			string targetParserIdGen = GetFirstElementId(itemInTarget.ParserId);
			string sourceParserIdGen = GetFirstElementId(itemInSource.ParserId);

			string clause1 = string.Empty;
			string clause2 = string.Empty;

			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				clause1 = "WHERE vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
				clause2 = "WHERE vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
			}
			else if (veitem.HierarchyId != "/" && !isRootItem)
			{
				clause1 = "WHERE vi.ParserId like N'" + targetParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId + "') = 1";
				clause2 = "WHERE vi.ParserId like N'" + sourceParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1";
			}
			else
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				clause1 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + targetParserIdGen + "'";
				clause2 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + sourceParserIdGen + "'";
			}


			var query = @"declare @sourceList table(HId hierarchyid, TParserId varchar(500))
                                declare @targetList table(HId hierarchyid, TParserId varchar(500))

                                Insert into @sourceList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi 
                                {1}
                                
                                Insert into @targetList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi
                                {2}

                                Select Distinct sourceData.Id.ToString() HID, sourceData.*
                                From
                                (
                                Select vi.*,SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @targetList tl on vi.Id.IsDescendantOf(tl.HId) = 1) targetData
                                Right Join
                                (
                                Select vi.*, SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @sourceList sl on vi.Id.IsDescendantOf(sl.HId) = 1) sourceData
                                On targetData.UParserId  = sourceData.UParserId
                                Where targetData.Id is NULL
                                Order By sourceData.Id";

			// Same argument order: clause2 fills the source list and clause1 the target list.
			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, clause2, clause1);

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
			macro.CancelToken.ThrowIfCancellationRequested();
			return items_res;
		}

		/// <summary>
		/// Overload with no attribute types; delegates with an empty array.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			return GetUpdatedItemsWithInAnalysis(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0], itemInSource, itemInTarget, isRootItem);
		}

		/// <summary>
		/// Finds target-side items whose Hash differs from the source-side item with the same key,
		/// then records each one's source counterpart in ComparedItemHId.
		/// </summary>
		public static List<VEItemUI> GetUpdatedItemsWithInAnalysis(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEAttributeType[] attributeTypes, VEItemUI itemInSource, VEItemUI itemInTarget, bool isRootItem)
		{
			string targetParserIdGen = GetFirstElementId(itemInTarget.ParserId);
			string sourceParserIdGen = GetFirstElementId(itemInSource.ParserId);

			string clause1 = string.Empty;
			string clause2 = string.Empty;


			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				clause1 = "WHERE vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
				clause2 = "WHERE vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1 and vi.VeItemType_Id IN (" + types + ") ";
			}
			else if (veitem.HierarchyId != "/" && !isRootItem)
			{
				clause1 = "WHERE vi.ParserId like N'" + targetParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInTarget.HierarchyId + "') = 1";
				clause2 = "WHERE vi.ParserId like N'" + sourceParserIdGen + "' AND vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + "') = 1";
			}
			else
			{
				string types = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
				clause1 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + targetParserIdGen + "'";
				clause2 = "WHERE vi.VeItemType_Id IN (" + types + ") and vi.ParserId like N'" + sourceParserIdGen + "'";
			}


			// Although the join is a left join, the WHERE on sourceData.Hash drops unmatched rows,
			// so only paired items with different Hash values are returned.
			var query = @"declare @sourceList table(HId hierarchyid, TParserId varchar(500))
                                declare @targetList table(HId hierarchyid, TParserId varchar(500))

                                Insert into @sourceList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi 
                                {1}

                                Insert into @targetList
                                select Id, SUBSTRING(ParserId,(CHARINDEX('|', ParserId, 1)) + 1,LEN(ParserId)) 
                                from VeItem_{0} vi 								
                                {2}

                                Select Distinct targetData.Id.ToString() HID, targetData.*
                                From
                                (
                                Select vi.*,SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @targetList tl on vi.Id.IsDescendantOf(tl.HId) = 1) targetData
                                Left Join
                                (
                                Select vi.*, SUBSTRING(vi.ParserId,(CHARINDEX('|', vi.ParserId, 1)) + 1,LEN(vi.ParserId)) as UParserId
                                From VeItem_{0} vi
                                Inner Join @sourceList sl on vi.Id.IsDescendantOf(sl.HId) = 1) sourceData
                                On targetData.UParserId  = sourceData.UParserId
                                Where targetData.Hash <> sourceData.Hash
                                Order By targetData.Id";

			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, clause2, clause1);

			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);

			// For SFFieldInRecordStructure the source prefix comes from a non-field item under
			// itemInSource; otherwise the source prefix computed at the top is reused.
			if (veitem.Type == VEItemType.SFFieldInRecordStructure)
			{
				var source2 = GetPBLParserIdInitials(macro, conn, itemInSource, items_res);
				UpdateSourceHierarchyId(macro, conn, source2, items_res);
			}
			else
			{
				UpdateSourceHierarchyId(macro, conn, sourceParserIdGen, items_res);
			}

			macro.CancelToken.ThrowIfCancellationRequested();
			return items_res;
		}

		/// <summary>
		/// Returns "&lt;first segment&gt;|%" taken from the ParserId of the first item under
		/// itemInSource whose type is not excluded; SFFieldInRecordStructure is itself excluded
		/// here.
		/// </summary>
		private static string GetPBLParserIdInitials(IVEMacroComparaison macro, SqlConnection conn, VEItemUI itemInSource, List<VEItemUI> result)
        {
			string source2 = string.Empty;

			List<VEItemType> itemsToExclude = new List<VEItemType>() { VEItemType.PBLCodeFile, VEItemType.PBStructure, VEItemType.NATDdm, VEItemType.PBLApplication, VEItemType.SFFieldInRecordStructure };
			string types = string.Join(",", itemsToExclude.ConvertAll(x => (int)x));
			string query = @"Select Top 1 vi.* 
                                From VeItem_{0} vi
                                where vi.Id.IsDescendantOf('" + itemInSource.HierarchyId + @"') = 1 and vi.VeItemType_Id NOT IN ({1}) ";

			query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, types);
			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken);
			if (items_res.Count > 0)
			{
				source2 = items_res.FirstOrDefault().ParserId;
			}
			return GetFirstElementId(source2);
		}

		/// <summary>
		/// For each result row, rebuilds the source-side ParserId by swapping the first segment and
		/// looks it up by exact match; on a hit the source item's hierarchy id goes into
		/// ComparedItemHId. This runs one query per row. Example: source2 "S1|%" and row
		/// "T7|Pkg|Proc" give "S1|Pkg|Proc".
		/// </summary>
		private static void UpdateSourceHierarchyId(IVEMacroComparaison macro, SqlConnection conn, string source2, List<VEItemUI> result)
        {
			foreach (var sr in result)
			{
				int indexStart = sr.ParserId.IndexOf('|');
				string[] srparserId = source2.Split('|');

				// The first segment comes from GetFirstElementId output, whose quotes are already
				// doubled, so only the tail taken from the row's ParserId is escaped here.
				var compareId = srparserId.FirstOrDefault() + ToSqlLiteral(sr.ParserId.Substring(indexStart));

				var query1 = @"Select *
                                From VeItem_{0} vi
                                Where vi.ParserId = N'" + compareId + "'";
				query1 = string.Format(query1, macro.ExecuteQueryContext.AnalyseId);
				List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);
				macro.CancelToken.ThrowIfCancellationRequested();

				if (items_res.Count > 0)
				{
					sr.ComparedItemHId = items_res.FirstOrDefault().HierarchyId;
				}
			}
		}

		/// <summary>
		/// Builds the LIKE pattern "&lt;text before first '|'&gt;|%" that matches every ParserId
		/// sharing that first segment. Example: "T7|Pkg|Proc" gives "T7|%"; a value without '|'
		/// such as "T7" also gives "T7|%". The argument must not be null, since ToSqlLiteral passes
		/// null through to Split.
		/// </summary>
		private static string GetFirstElementId(string parserId)
		{
			string[] tparserId = ToSqlLiteral(parserId).Split('|');

			return tparserId.FirstOrDefault() + "|" + "%";		
		}

		/// <summary>
		/// Doubles every single quote so the text can be placed inside a quoted SQL literal, e.g.
		/// O'Neil becomes O''Neil; null is returned as null.
		/// </summary>
		private static string ToSqlLiteral(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Loads the full row for veitem from the current analysis by hierarchy id and returns it,
		/// or null when absent; callers read its ParserId.
		/// </summary>
		public static VEItemUI GetItemParserId(this IVEMacroComparaison macro, SqlConnection conn, VEItemUI veitem)
        {
			var query1 = @"Select * 
                             From VeItem_{0} vi
                             Where vi.Id='{1}'";
			query1 = string.Format(query1, macro.ExecuteQueryContext.AnalyseId, veitem.HierarchyId);
			macro.CancelToken.ThrowIfCancellationRequested();
			List<VEItemUI> items_res = VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query1, macro.CancelToken);

			return items_res.FirstOrDefault();
		}
	}
}
