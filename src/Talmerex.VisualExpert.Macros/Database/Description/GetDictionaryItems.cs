/*
 * Looks up items named like the selected item inside the current analysis table
 * VeItem_{AnalyseId}. The item's Type attribute picks, through a switch, the type IDs to match
 * and, for most types, a second query that finds matching children under parent items of given
 * types. A separate chain of checks on the same type then builds the main query, which is limited
 * by hierarchy for connection, column, view, root-user and favorites-folder types. Both queries
 * share the #ItemName parameter and one connection. Their rows are merged, tagged with origin and
 * link type, and reshaped into a hierarchy before return.
 */
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using static Talmerex.VisualExpert.Common.Model.VEItemType;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetDictionaryItems : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro as "DB_GetDictionaryItems", a Description macro for Table items that
        /// appears in the context menu. TotalStepDefault of 4 matches the number of progress
        /// increments GetResultCore makes when both queries run.
        /// </summary>
        public GetDictionaryItems()
            : base("DB_" + nameof(GetDictionaryItems), VEMacroType.Description, new VEItemType[] { VEItemType.Table }, null)
        {
            IsContextMenu = true;
            Priority = 320;
            TotalStepDefault = 4;
            DefaultExecutionTypes.Add(VEItemType.Table);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_datadictionary16X16;
        }

        /// <summary>
        /// Core method
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            #region Initialization
            // The general catch below returns this list in whatever state it reached, so a caller
            // can get an empty or partial list instead of an error.
            List<VEItemUI> resultList = new List<VEItemUI>();

            // This is the first of up to four progress steps: here, after building the main query,
            // before the second query, and after the hierarchy transform. When no second query is
            // built, only three occur.
            Progress.SetIncrease();

            try
            {
                // Any serves as the "not given" marker. The check below turns a missing Type
                // attribute into an InvalidOperationException.
                VEItemType forcedType = VEItemType.Any;
                // Holds the comma-separated VeItemType_Id list for the main query's IN clause. The
                // switch sets it, and the connection block below replaces it again for some types.
                string listVEItemTypeIdToInclude = string.Empty;
                // Holds the comma-separated DisplayIcon values used only by the VELogicalObjects
                // and VEDatabases main query.
                string databaseTableIcons = string.Empty;
                // Holds extra " OR VI.DisplayIcon IN (...)" text appended inside the main query's
                // type condition; it is set only for RootUser and FavoritesFolder.
                string andFilter = string.Empty;
                // Holds the same kind of OR clause for the second query's child condition
                // (placeholder {2}); it is set only for FavoritesGroup.
                string subGroupFilter = string.Empty;

                if (veitem.Attributes.ContainsKey(VEAttributeType.Type))
                {
                    // Enum.Parse accepts a member name or a numeric string. An unknown name throws
                    // ArgumentException, which lands in the general catch and yields an empty
                    // result rather than an error.
                    forcedType = (VEItemType)Enum.Parse(typeof(VEItemType), veitem.Attributes[VEAttributeType.Type]);
                }

                if (forcedType == VEItemType.Any)
                    throw new InvalidOperationException("No Itemtype passed on");

                #region Xcm allowed types
                // Each list of item types becomes its integer values joined by commas, ready for a
                // SQL IN clause. For example, types valued 12 and 40 give "12,40", and an empty
                // list gives an empty string.
                string strColumnTypeIds = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => ((int)x)));
                string strParamTypeIds = string.Join(",", Array.ConvertAll(this.AllParameterTypes().ToArray(), x => ((int)x)));
                // This fixed parent-type list is used when the selected item is a zone, branch or
                // view.
                string strAndFilterViewsTypeIds = string.Format("{0},{1},{2}", (int)VEItemType.s1003_Column, (int)VEItemType.s3007_Column, (int)VEItemType.View);
                string strTableTypeIds = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => ((int)x)));
                string strFunctionTypeIds = string.Join(",", Array.ConvertAll(this.AllFunctionTypesExceptInterface().ToArray(), x => ((int)x)));
                string strProcTypeIds = string.Join(",", Array.ConvertAll(this.AllProcedureTypesExceptInterface().ToArray(), x => ((int)x)));
                string strTriggerTypeIds = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), x => ((int)x)));
                string strSynonymTypeIds = string.Join(",", Array.ConvertAll(this.AllSynonymTypes().ToArray(), x => ((int)x)));
                string strViewTypeIds = string.Join(",", Array.ConvertAll(this.AllViewTypes().ToArray(), x => ((int)x)));

                #endregion

                #region Grouped icons
                // These icon-type IDs count as favorites content. They are the child types for
                // FavoritesGroup and the main list for RootUser and FavoritesFolder.
                string favoritesIconTypeIds = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", 
                    (int)VEItemType.LinkMacroResult,
                    (int)VEItemType.r3_VESearchIcon,
                    (int)VEItemType.r2_VEConditionIcon,
                    (int)VEItemType.r7_VEOpenConnectionOnDB,
                    (int)VEItemType.r3_VEOpenWithXLCM,
                    (int)VEItemType.r8_VEWarningIcon,
                    (int)VEItemType.r9_VEFavoritesIcon,
                    (int)VEItemType.f1_VEErrorIcon);

                // These are display icons of grouping nodes, matched against DisplayIcon rather
                // than the type column.
                string databaseIcons = string.Format("{0},{1},{2},{3}", (int)VEItemType.LogicalObjects, (int)VEItemType.Databases, (int)VEItemType.Collection, (int)VEItemType.VEFolder);
                #endregion

                string findDicoItemQuery = string.Empty;
                // In the second query template, {0} is AnalyseId, {1} the child type IDs, {2} an
                // optional OR clause inside the child condition, and {3} the parent type IDs. Rows
                // are descendants, by hierarchyid IsDescendantOf, of parent-type items that match
                // the child types and the name. Because WHERE tests VIChildren.Name, parents
                // without a matching child drop out, so the outer join acts as an inner one.
                // Unlike the main queries, it does not select IdString.
                string dictionaryQueryTemplate =
                        @"SELECT DISTINCT(VIChildren.Id), VIChildren.Name, VIChildren.Description, VIChildren.SourceCodeExtracted_Id, VIChildren.LineNumber, 
                                                    VIChildren.StartIndex, VIChildren.EndIndex, VIChildren.VeItemType_Id, VIChildren.CharPositionInLine, VIChildren.DatabaseId, 
                                                    VIChildren.Fullname, VIChildren.SourceCodeId, VIChildren.ApplicationId, VIChildren.DisplayIcon, VIChildren.Level
                                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                                            LEFT OUTER JOIN [dbo].[VeItem_{0}] VIChildren WITH (NOLOCK) ON 
		                                            VIChildren.Id.IsDescendantOf(VI.Id) = 1
		                                            AND (VIChildren.VeItemType_Id IN ({1}) {2} )  
		                                            AND VIChildren.ParserId NOT LIKE '%builtintype%'                           
                                            WHERE VI.VeItemType_Id IN ({3})
                                                AND VI.ParserId NOT LIKE '%builtintype%'
	                                            AND VIChildren.Name = #ItemName";
                #endregion

                // Picks the type list and, for most cases, builds the second query. The trigger,
                // Synonyms, VEFavoritesIcon and VEDatabases cases only set lists and leave
                // findDicoItemQuery empty, so only the main query runs. The default case leaves
                // both empty.
                switch (forcedType)
                {
                    case VEItemType.Zone:
                    case VEItemType.Branch:
                    case VEItemType.View:
                        // For Zone, Branch and View, children of any of the eight collected type
                        // groups are searched under column and view parents.
                        listVEItemTypeIdToInclude = strAndFilterViewsTypeIds;
                        string allTypeIds = string.Join(",", new string[] { strColumnTypeIds, strParamTypeIds, strTableTypeIds, strFunctionTypeIds, strProcTypeIds, strTriggerTypeIds, strSynonymTypeIds, strViewTypeIds });
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, allTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.Tables:
                        // For the Tables container, column children are searched under table
                        // parents.
                        listVEItemTypeIdToInclude = strTableTypeIds;
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, strColumnTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.Package:
                    case VEItemType.DB_Procedure:
                    case VEItemType.RootStoredProcedure:
                        // For packages and procedures, parameter children are searched under
                        // procedure parents.
                        listVEItemTypeIdToInclude = strProcTypeIds;
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, strParamTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.DB_Type:
                    case VEItemType.Function:
                        listVEItemTypeIdToInclude = strFunctionTypeIds;
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, strParamTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.DB_Trigger:
                    case VEItemType.Trigger:
                        listVEItemTypeIdToInclude = strTriggerTypeIds;
                        break;
                    case VEItemType.Views:
                        listVEItemTypeIdToInclude = strViewTypeIds;
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, strColumnTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.Synonyms:
                        listVEItemTypeIdToInclude = strSynonymTypeIds;
                        break;
                    case VEItemType.FavoritesGroup:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.RootUser);
                        // Children also match when their DisplayIcon is a grouping icon, not only
                        // by type, under RootUser parents.
                        subGroupFilter = string.Format(" OR VIChildren.DisplayIcon IN ({0})", databaseIcons);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, favoritesIconTypeIds,
                        subGroupFilter, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.VEFavoritesIcon:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.r9_VEFavoritesIcon);
                        break;
                    case VEItemType.VEConditionIcon:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.r2_VEConditionIcon);
                        string conditionChildIconTypeIds = string.Format("{0},{1},{2}", (int)VEItemType.LinkMacroResult, (int)VEItemType.r3_VESearchIcon, (int)VEItemType.f1_VEErrorIcon);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, conditionChildIconTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.VEWarningIcon:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.r8_VEWarningIcon);
                        string warningChildIconTypeIds = string.Format("{0},{1},{2}", (int)VEItemType.LinkMacroResult, (int)VEItemType.r3_VESearchIcon, (int)VEItemType.f1_VEErrorIcon);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, warningChildIconTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.VEOpenWithXLCM:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.r3_VEOpenWithXLCM);
                        string xlcmChildIconTypeIds = string.Format("{0},{1},{2}", (int)VEItemType.LinkMacroResult, (int)VEItemType.r3_VESearchIcon, (int)VEItemType.f1_VEErrorIcon);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, xlcmChildIconTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.VELogicalObjects:
                        // Sets the icons that the VELogicalObjects main query matches on
                        // DisplayIcon; the second query searches link, search and error icons
                        // under LogicalObjects parents.
                        databaseTableIcons = string.Format("{0},{1}", (int)VEItemType.VEFolder, (int)VEItemType.LogicalObjects);
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.LogicalObjects);
                        string logicalObjectsChildIconTypeIds = string.Format("{0},{1},{2}", (int)VEItemType.LinkMacroResult, (int)VEItemType.r3_VESearchIcon, (int)VEItemType.f1_VEErrorIcon);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, logicalObjectsChildIconTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    case VEItemType.VEDatabases:
                        // Only the icon list is set here, so VEDatabases runs the DisplayIcon main
                        // query alone.
                        databaseTableIcons = string.Format("{0},{1}", (int)VEItemType.Databases, (int)VEItemType.Collection);
                        break;
                    case VEItemType.VEOpenConnectionOnDB:
                        listVEItemTypeIdToInclude = Convert.ToString((int)VEItemType.r7_VEOpenConnectionOnDB);
                        string connectionChildIconTypeIds = string.Format("{0}", (int)VEItemType.f1_VEErrorIcon);
                        findDicoItemQuery = string.Format(dictionaryQueryTemplate, AnalyseId, connectionChildIconTypeIds,
                        string.Empty, listVEItemTypeIdToInclude);
                        break;
                    default:
                        break;
                }

                // One connection serves the server-node lookup, both queries and the hierarchy
                // transform, so all of them must stay inside this using block.
                using (SqlConnection connection = GetNewConnection())
                {
                    String sql = string.Empty;

                    List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
                    // The name is wrapped in quotes with apostrophes doubled, so O'Brien becomes
                    // 'O''Brien'. A null name concatenates to '', an empty literal. Both queries
                    // reuse this parameter list.
                    parameters.Add(new VEMacroSQLQueryParameter("#ItemName", "'" + veitem.Name?.Replace("'", "''") + "'"));

                    // Connection, column, view, root-user and favorites-folder types get a main
                    // query limited by hierarchy. All other types use the plain query in the else
                    // branch.
                    if (forcedType == VEItemType.SQLServerConnection || forcedType == VEItemType.OracleConnection
                       || forcedType == VEItemType.s1003_Column || forcedType == VEItemType.s3007_Column
                       || forcedType == VEItemType.View
                       || forcedType == VEItemType.RootUser || forcedType == VEItemType.FavoritesFolder)
                    {
                        if (forcedType == VEItemType.SQLServerConnection || forcedType == VEItemType.OracleConnection
                       || forcedType == VEItemType.s1003_Column || forcedType == VEItemType.s3007_Column
                       || forcedType == VEItemType.View)
                        {
                            // The value from the switch is overwritten here, so View ends up
                            // searching all eight type groups, not the three-type view list.
                            listVEItemTypeIdToInclude = string.Join(",", new string[] { strColumnTypeIds, strParamTypeIds, strTableTypeIds, strFunctionTypeIds, strProcTypeIds, strTriggerTypeIds, strSynonymTypeIds, strViewTypeIds });
                        }
                        else if (forcedType == VEItemType.RootUser 
                            || forcedType == VEItemType.FavoritesFolder)
                        {
                            listVEItemTypeIdToInclude = favoritesIconTypeIds;
                            andFilter = string.Format(" OR VI.DisplayIcon IN ({0})", databaseIcons);
                        }

                        // "/" is the default when there is no HierarchyId attribute. In that case
                        // hierarchyIdServer stays empty, and the file-join query below limits by
                        // "/".
                        string hierarchyId = "/";
                        string hierarchyIdServer = string.Empty;
                        if (veitem.Attributes.ContainsKey(VEAttributeType.HierarchyId))
                        {
                            hierarchyId = veitem.GetAttribute(VEAttributeType.HierarchyId);
                            if (string.IsNullOrEmpty(hierarchyId))
                                throw new InvalidOperationException("No HierarchyID passed on");
                            if (forcedType == VEItemType.SQLServerConnection || forcedType == VEItemType.OracleConnection)
                            {
                                VEItemUI item = new VEItemUI() { HierarchyId = hierarchyId };
                                // For connections, the stored path is replaced by the server
                                // node's path, looked up on the same connection. If that lookup
                                // returns empty, the file-join query runs with the original
                                // hierarchyId.
                                hierarchyIdServer = GetServerNodeHierarchyId(connection, item);
                            }
                            else
                            {
                                hierarchyIdServer = hierarchyId;
                            }

                        }
                        // Without a server path, items are matched through their source file: a
                        // PL_File or TS_File item sharing SourceCodeExtracted_Id must lie under
                        // hierarchyId.
                        if (string.IsNullOrEmpty(hierarchyIdServer))
                        {
                            
                            sql =
                    @" SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK) 
                                    INNER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                                ON VI.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id   
                                            AND VeItemFiles.VeItemType_Id IN (#VEItemType.PL_File, #VEItemType.TS_File)
	                                        AND VeItemFiles.Id.IsDescendantOf('{1}') = 1 
                                WHERE (VI.VeItemType_Id IN ({2}) {3})
										AND VI.ParserId NOT LIKE '%builtintype%'
	                                AND VI.Name = #ItemName";
                        // Apostrophes are doubled because the path sits inside a quoted literal.
                        // {3} is empty unless andFilter was set for RootUser or FavoritesFolder.
                        sql = string.Format(sql, AnalyseId, hierarchyId.Replace("'", "''"), listVEItemTypeIdToInclude, andFilter);
                        }
                        else
                        {
                            // With a server path, the item itself must lie under that node, with
                            // no file join.
                            sql =
                    @" SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)	                                        
                                WHERE VI.Id.IsDescendantOf('{1}') = 1 
                                        AND (VI.VeItemType_Id IN ({2}) {3}) 
										AND VI.ParserId NOT LIKE '%builtintype%'
	                                AND VI.Name = #ItemName";
                            sql = string.Format(sql, AnalyseId, hierarchyIdServer.Replace("'", "''"), listVEItemTypeIdToInclude, andFilter);
                        }
                    }
                    else
                    {
                        // The plain query matches by type list and name across the whole analysis
                        // table.
                        sql =
                        @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)                                     
                                WHERE VI.VeItemType_Id IN ({1})
                                    AND VI.ParserId NOT LIKE '%builtintype%'
	                                AND VI.Name = #ItemName";
                        sql = string.Format(sql, AnalyseId, listVEItemTypeIdToInclude);

                        // These two types match on DisplayIcon instead of type and replace the
                        // query just built. VEDatabases uses the Databases and Collection icons
                        // set in the switch.
                        if (forcedType == VEItemType.VELogicalObjects || forcedType == VEItemType.VEDatabases)
                        {
                            sql =
                        @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)                                     
                                WHERE VI.DisplayIcon IN ({1})
                                    AND VI.ParserId NOT LIKE '%builtintype%'
	                                AND VI.Name = #ItemName";
                            sql = string.Format(sql, AnalyseId, databaseTableIcons);
                        }
                    }


                    // Applies the shared #ItemName parameter to the query text before it runs.
                    sql = PrepareSQLQuery(sql, parameters);
                    Progress.SetIncrease();
                    // Cancellation is checked between steps. The OperationCanceledException raised
                    // here is not an InvalidOperationException, so the general catch logs it and
                    // the method returns the list gathered so far.
                    CancelToken.ThrowIfCancellationRequested();

                    resultList = this.ExecuteQuery(connection, sql, false);

                    // The second query runs only when the switch built it. Its rows are appended,
                    // and DISTINCT applies within each query only, so an item found by both
                    // queries can appear twice.
                    if (!string.IsNullOrEmpty(findDicoItemQuery))
                    {
                        findDicoItemQuery = PrepareSQLQuery(findDicoItemQuery, parameters);

                        Progress.SetIncrease();
                        CancelToken.ThrowIfCancellationRequested();

                        resultList.AddRange(this.ExecuteQuery(connection, findDicoItemQuery, false));
                    }

                    // Each result records its own HierarchyId as macro origin, is marked to
                    // display children, and gets the DataAccessAndDictionary link type before the
                    // transform.
                    resultList.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                    resultList.ForEach(X => X.VeItemMacroOriginDisplayChildren = true);
                    resultList.ForEach(X => X.LinkType = LinkInfo.DataAccessAndDictionary);

                    // Reshapes the flat list using the still-open connection, and the returned
                    // list replaces resultList.
                    resultList = this.TransformListToHierarchy(connection, resultList);
                    Progress.SetIncrease();
                }
            }
            catch (InvalidOperationException ex)
            {
                // Only an InvalidOperationException, such as a missing Type or an empty
                // HierarchyId, reaches the caller, thrown as whatever WriteException returns after
                // logging.
                throw VETraceHelper.WriteException(ex);
            }
            catch (Exception ex)
            {
                // All other failures are logged and swallowed, and execution continues to the
                // return.
                VETraceHelper.WriteException(ex);
            }

            return resultList;
        }

        /// <summary>
        /// Only single-item execution is implemented; this list overload always throws
        /// NotSupportedException.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
    }
}
