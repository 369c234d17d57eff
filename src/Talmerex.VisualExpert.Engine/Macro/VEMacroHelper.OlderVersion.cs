/*
 * Maps SQL Server and Oracle query results into VEItemUI objects and runs macros over items to
 * build drillable macro results. Callers build a VEExecuteQueryContext with master database,
 * project, analysis and comparison ids, open a connection and pass both to a query helper. The
 * helper fills the :AnalyseId: and pcompare placeholders in the SQL text, runs it and sends each
 * row through Transform or TransformOracle. Those mappers read only the columns a query returned,
 * so full VeItem rows and narrow projections share one mapping. The Execute* helpers refuse to
 * start on an already cancelled token and otherwise cancel the running command when it fires.
 */
using Newtonsoft.Json;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using DbType = Talmerex.VisualExpert.Common.Model.DbType;
using Microsoft.Data.SqlClient;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Carries the ids a query helper needs; the comparison analysis id defaults to -1.
    /// </summary>
    internal sealed class VEExecuteQueryContext
    {

        public VEExecuteQueryContext(int masterbaseId, int ProjectId, int AnalyseId, int compareImageId = -1)
        {
            this.MasterDatabaseId = masterbaseId;
            this.ProjectId = ProjectId;
            this.AnalyseId = AnalyseId;
            // compareImageId is stored as CompareAnalyseId, which ExecuteQuery and
            // ExecuteOracleQuery use for pcompare.
            this.CompareAnalyseId = compareImageId;
        }

        public int ProjectId { get; private set; }

        public int AnalyseId { get; private set; }

        public int MasterDatabaseId { get; private set; }

        public int CompareAnalyseId { get; private set; }


        /// <summary>
        /// A project counts as selected only when both the project and master database ids are
        /// non-zero.
        /// </summary>
        public bool IsProjectSelected => !(ProjectId == default(int) || MasterDatabaseId == default(int));
        /// <summary>
        /// Only an AnalyseId of 0 counts as no analysis.
        /// </summary>
        public bool IsAnalysisSelected => !(AnalyseId == default(int));
        public bool IsStopReceived { get; set; }
    }

    internal static class VEMacroHelper
    {
        #region Execute Macro

        public static List<VEItemMacroUI> GetRelation(List<VEMacroBase> macroList, VEItemUI veItem, Guid executeProfilId, int analyseId, int projectId, int mastebaseId)
        {
            List<VEItemMacroUI> macroItems = null;

            //Execute macro on veitem
            macroList.ForEach(m => macroItems = VEMacroHelper.GetMacroItems(m, veItem, macroList, analyseId, projectId, mastebaseId));

            // Items with no Parent are dropped; ToList takes a copy so the list can change while
            // it is walked.
            macroItems.Where(X => X.Parent == null).ToList().ForEach(Y => { macroItems.Remove(Y); });

            return macroItems;
        }

        /// <summary>
        /// Returns each child's drill item in child order. Each child must be a VEItemMacroUI or
        /// the cast throws, and a child with no drill item adds null.
        /// </summary>
        public static List<VEItemMacroUI> ExtractVirtualFromVEItemChildren(VEItemMacroUI veItem)
        {
            List<VEItemMacroUI> result = new List<VEItemMacroUI>();

            //Get the drill item for each macro item
            veItem.Children.ToList<VETreeviewItem>().ForEach(x => { result.Add((VEItemMacroUI)((VEItemMacroUI)x).DrillItem); });

            return result;
        }

        /// <summary>
        /// Picks a provider and lets it run macro on paramVEUI. For each instance it yields, every
        /// macro of macroList runs on that instance, and a VEItemMacroUI is added only when that
        /// run succeeds. Its drill item is a clone of the run's first result instance, rendered
        /// with the given ids. The list holds what the callbacks added by the time Execute returns.
        /// </summary>
        private static List<VEItemMacroUI> GetMacroItems(VEMacroBase macro, VEItemUI paramVEUI, List<VEMacroBase> macroList, int analyseId, int projectId, int masterbaseId)
        {
            List<VEItemMacroUI> result = new List<VEItemMacroUI>();

            IVEProvider currentProvider;
            // A macro naming no provider uses the active provider for the item's type; otherwise
            // the provider is requested by name and assembly. If neither yields one,
            // InvalidOperationException is thrown.
            if (string.IsNullOrEmpty(macro.Provider))
                currentProvider = VEProviderManager.GetActiveProvider(paramVEUI.Type);
            else
                currentProvider = VEProviderManager.GetProvider(macro.Provider, macro.ProviderAssembly);

            if (currentProvider == null)
                throw new InvalidOperationException("There is no provider store in the macro store");

            // Exec Macro > Provider > Instance
            currentProvider.Execute(macro, paramVEUI, (provider) =>
            {
                // For each instance, calculate 
                foreach (VEItemUI instanceVeItem in provider.Instances)
                {
                    foreach (VEMacroBase macroResultToComputeOnInstance in macroList)
                    {
                        // One candidate per instance and macro pair, parented to the instance. Its
                        // display style comes from the outer macro and all other settings from the
                        // inner one.
                        var GeneratedMacroItem = new VEItemMacroUI()
                        {
                            Id = macroResultToComputeOnInstance.MacroId,
                            Title = macroResultToComputeOnInstance.Title,
                            DisplayName = macroResultToComputeOnInstance.Title,
                            Description = macroResultToComputeOnInstance.Description,
                            Draws = new List<VEDrawUI>(),
                            DrillItem = null,
                            DrillMacro = null,
                            Parent = instanceVeItem,
                            ParentMacro = macro,
                            Priority = macroResultToComputeOnInstance.Priority,
                            AutoRunMacro = macroResultToComputeOnInstance.AutoRun,
                            DrillMacroInherit = macroResultToComputeOnInstance.DrillMacroInherit,
                            FilterInput = macroResultToComputeOnInstance.FilterInput,
                            ExpectedInputTypes = macroResultToComputeOnInstance.ExpectedInputTypes,
                            ExpectedOutputTypes = macroResultToComputeOnInstance.ExpectedOutputTypes,
                            ProvidedParameters = macroResultToComputeOnInstance.ProvidedParameters,
                            RequiredParameters = macroResultToComputeOnInstance.RequiredParameters,
                            Shortcut = macroResultToComputeOnInstance.Shortcut,
                            IsDrillable = macroResultToComputeOnInstance.DrillMacroAvailable,
                            DisplayStyle = macro.DisplayStyle,
                        };
                        GeneratedMacroItem.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>();
                        // Each run reports back through this callback; a failed run leaves the
                        // candidate out of the result.
                        macroResultToComputeOnInstance.Execute(instanceVeItem, (resultInstance) =>
                        {
                            // Set on every callback, success or not, so the instance keeps the
                            // priority of the last macro that reported.
                            instanceVeItem.ImageIndex = macroResultToComputeOnInstance.Priority;
                            if (resultInstance.IsSuccess)
                            {
                                // Cloned the original (macro result) child item 
                                var drillVEItemClone = resultInstance.Instances[0].Clone<VEItemUI>(new ParameterCreator() { Method = x => { return resultInstance.Instances[0]; } });

                                // Links the clone back to the outer macro and to the instance it
                                // was computed from.
                                drillVEItemClone.ParamMacro = macro;
                                drillVEItemClone.ParamItem = instanceVeItem;
                                GeneratedMacroItem.DrillItem = drillVEItemClone;

                                // get the macro which use to drill in to the result
                                var macroDrillMacro = macroList.Where(x => (x.Name == macroResultToComputeOnInstance.DrillMacroId)).FirstOrDefault();
                                // The drill macro is the one whose Name equals DrillMacroId; no
                                // match leaves it null.
                                GeneratedMacroItem.DrillMacro = macroDrillMacro;

                                if (macroResultToComputeOnInstance.DrillMacroInherit) // if drilling in to child item should inherit the macro
                                {
                                    drillVEItemClone.UpdateDrillMacro(macroDrillMacro); // Check Multivalue (see fourchette more) in Update Drill Macro Function  
                                }

                                // Render the DrillItem
                                drillVEItemClone.Render(analyseId, projectId, masterbaseId);

                                result.Add(GeneratedMacroItem);
                            }
                        });
                    }
                }
            });

            return result;
        }
        #endregion
        #region Execute query

        /// <summary>
        /// Runs a scalar query and wraps its value as one TreemapChildDownloadRun attribute. The
        /// value is converted to that attribute's registered result type, then to text.
        /// </summary>
        public static List<VEAttributeUI> ExecuteScalar(string query, SqlConnection conn, System.Threading.CancellationToken token, bool isProcedure = false, params SqlParameter[] sqlParameters)
        {
            List<VEAttributeUI> result = new List<VEAttributeUI>();
            using (var sqlCmd = conn.CreateCommand())
            {
                if (isProcedure)
                {
                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                }
                else
                {
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                }
                // An already cancelled token stops before the command runs. Otherwise cancelling
                // the token later calls Cancel on the running command until the registration is
                // disposed.
                if (token.IsCancellationRequested)
                    throw new TaskCanceledException();

                using (token.Register(() => sqlCmd.Cancel()))
                {
                    sqlCmd.CommandText = query;
                    sqlCmd.Parameters.AddRange(sqlParameters);
                    var output = sqlCmd.ExecuteScalar();
                    var veP = new VEAttributeUI();
                    Type T = VEAttributeRegistry.ResultType(VEAttributeType.TreemapChildDownloadRun);
                    veP.Type = VEAttributeType.TreemapChildDownloadRun;
                    veP.Value = Convert.ChangeType(output, T).ToString();
                    result.Add(veP);
                }

            }
            return result;
        }

        public static List<VEAttributeUI> ExecuteScalar_Scaled(string query, SqlConnection conn, System.Threading.CancellationToken token, bool isProcedure = false, params SqlParameter[] sqlParameters)
        {
            List<VEAttributeUI> result = new List<VEAttributeUI>();
            using (var sqlCmd = conn.CreateCommand())
            {
                if (isProcedure)
                {
                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                }
                else
                {
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                }
                if (token.IsCancellationRequested)
                    throw new TaskCanceledException();

                using (token.Register(() => sqlCmd.Cancel()))
                {
                    sqlCmd.CommandText = query;
                    sqlCmd.Parameters.AddRange(sqlParameters);
                    var output = sqlCmd.ExecuteScalar();
                    var veP = new VEAttributeUI();
                    Type T = VEAttributeRegistry.ResultType(VEAttributeType.TreemapChildDownloadRun);
                    veP.Type = VEAttributeType.TreemapChildDownloadRun;
                    veP.Value = Convert.ChangeType(output, T).ToString();
                    result.Add(veP);
                }

            }
            return new List<VEAttributeUI>() {
            new VEAttributeUI()
            {
                Type=VEAttributeType.Scaled,
                Value="1"
            }
            };
        }

        /// <summary>
        /// Returns the mapped matching row, or, when none matches, an item carrying only the parser
        /// id and the analysis id.
        /// </summary>
        public static VEItemUI GetVeItemByParseId(string parserId, VEExecuteQueryContext executeQueryContext, SqlConnection conn, System.Threading.CancellationToken token)
        {
            string queryString = "SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_:AnalyseId:]  WITH (NOLOCK) WHERE ParserId = @VeItemParserId";

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            queryString = queryString.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());

            // This placeholder is returned as it is when the reader yields no rows.
            var veitem = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                ParserId = parserId,
                AnalyseId = executeQueryContext.AnalyseId,
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow
            };

            using (SqlCommand cmd = new SqlCommand(queryString, conn))
            {
                cmd.Parameters.Add(new SqlParameter("VeItemParserId", parserId));
                using (var reader = cmd.ExecuteReader())
                {
                    // Retrieve columns from the sql 
                    var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                    var context = new VEMacroContext() { ResultColumns = resultColumns };
                    // When several rows match, each overwrites the previous one, so the last row
                    // is returned.
                    while (reader.Read())
                    {
                        veitem = Transform(reader, context, executeQueryContext.AnalyseId);
                    }
                    return veitem;
                }
            }
        }

        /// <summary>
        /// Same pattern keyed by string id; the placeholder keeps that id as both Id and
        /// HierarchyId.
        /// </summary>
        public static VEItemUI GetVeItemById(string veitemId, VEExecuteQueryContext executeQueryContext, SqlConnection conn, System.Threading.CancellationToken token)
        {
            string queryString = "SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_:AnalyseId:]  WITH (NOLOCK) WHERE Id = @VeItemId";

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            queryString = queryString.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());

            var veitem = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                Id = veitemId,
                HierarchyId = veitemId,
                AnalyseId = executeQueryContext.AnalyseId,
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow
            };

            using (SqlCommand cmd = new SqlCommand(queryString, conn))
            {
                cmd.Parameters.Add(new SqlParameter("VeItemId", veitemId));
                using (var reader = cmd.ExecuteReader())
                {
                    // Retrieve columns from the sql 
                    var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                    var context = new VEMacroContext() { ResultColumns = resultColumns };
                    while (reader.Read())
                    {
                        veitem = Transform(reader, context, executeQueryContext.AnalyseId);
                    }
                    return veitem;
                }
            }
        }

        public static VEItemUI GetVeItemByIdWithAttributes(string veitemId, VEExecuteQueryContext executeQueryContext, SqlConnection conn, System.Threading.CancellationToken token)
        {
            // The subquery aliases are spelled exactly like the VEAttributeType names because
            // AddAttribute reads the column named attributeType.ToString(). Each scalar subquery
            // must find at most one row per item, or SQL Server rejects the query. The third one
            // only tests presence and yields the text 'true' or 'false'.
            string queryString = @"SELECT ITEM.Id.ToString() as IdString, ITEM.* ,
                                        (Select ATT.value From VeAttribute_:AnalyseId: ATT 
									                Where ATT.VeItem_id =  ITEM.Id and ATT.VeAttributType = 8204
									                ) as  FileConstructionCustomer,
                                        (Select ATT.value From VeAttribute_:AnalyseId: ATT 
									                Where ATT.VeItem_id =  ITEM.Id and ATT.VeAttributType = 7027
									                ) as  SVGBlueprint,
                                        Case When  (Select Count(*) From VeAttribute_:AnalyseId: ATT 
									                    Where ATT.VeItem_id =  ITEM.Id and ATT.VeAttributType = 7015
									                    ) >0 Then 'true' else 'false' End  as  HasEncapsulationExternalReference
                                        FROM [dbo].[VeItem_:AnalyseId:]  ITEM WITH (NOLOCK) 
                                        WHERE ITEM.Id = @VeItemId
                                        Order By ITEM.Name ASC";

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            queryString = queryString.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());

            var veitem = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                Id = veitemId,
                HierarchyId = veitemId,
                AnalyseId = executeQueryContext.AnalyseId,
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow
            };

            using (SqlCommand cmd = new SqlCommand(queryString, conn))
            {
                cmd.Parameters.Add(new SqlParameter("VeItemId", veitemId));
                using (var reader = cmd.ExecuteReader())
                {
                    // Retrieve columns from the sql 
                    var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                    var context = new VEMacroContext() { ResultColumns = resultColumns };
                    while (reader.Read())
                    {
                        veitem = Transform(reader, context, executeQueryContext.AnalyseId);
                        // The numbers passed match the attribute types in the subqueries and are
                        // used only to choose a default value.
                        AddAttribute(reader, veitem, VEAttributeType.FileConstructionCustomer, 8204);
                        AddAttribute(reader, veitem, VEAttributeType.SVGBlueprint, 7027);
                        AddAttribute(reader, veitem, VEAttributeType.HasEncapsulationExternalReference, 7015);

                    }
                    return veitem;
                }
            }
        }
        /// <summary>
        /// A missing attribute arrives as DBNull, and then the registry default value is used.
        /// </summary>
        private static void AddAttribute(SqlDataReader reader, VEItemUI item, VEAttributeType attributeType, int veAttributeType)
        {
            // Non-null values are cast to string, so the column must come back as text.
            if (!Convert.IsDBNull(reader[attributeType.ToString()]))
            {
                item.Attributes.Add(new VEAttributeUI()
                {
                    Value = (string)reader[attributeType.ToString()],
                    Type = attributeType
                });
            }
            else
            {
                item.Attributes.Add(new VEAttributeUI()
                {
                    Value = VEAttributeRegistry.CreateDefaultValue(veAttributeType),
                    Type = attributeType

                });
            }
        }

        /// <summary>
        /// General item query: fills the placeholders, runs the text or stored procedure, maps each
        /// row through Transform, then copies every command parameter onto each returned item as an
        /// attribute.
        /// </summary>
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection conn, string query, System.Threading.CancellationToken token, bool isStoreProc = false, params SqlParameter[] sqlParameters)
        {
            var result = new List<VEItemUI>();
            var executedParameters = new List<VEAttributeUI>();

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            query = query.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());
            // pcompare becomes the comparison analysis id when it is positive, otherwise the
            // current analysis id. With AnalyseId 12, a CompareAnalyseId of 9 gives 9, while 0 or
            // -1 gives 12. Replace acts on the raw text, so every occurrence of the word is
            // changed.
            if (executeQueryContext.CompareAnalyseId != 0 && executeQueryContext.CompareAnalyseId >= 0)
                query = query.Replace("pcompare", executeQueryContext.CompareAnalyseId.ToString());
            else
                query = query.Replace("pcompare", executeQueryContext.AnalyseId.ToString());

            //Remove the information which are sent from SqlCommand
            query = query.Replace("-- {VEAttribute}--", string.Empty);

            using (SqlCommand cmd = conn.CreateCommand())
            {
                if (isStoreProc)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                }
                else
                {
                    cmd.CommandType = CommandType.Text;
                }

                cmd.Parameters.AddRange(sqlParameters);
                cmd.CommandText = query;

                // A cancelled token throws TaskCanceledException before anything reaches the
                // server.
                if (token.IsCancellationRequested)
                    throw new TaskCanceledException();

                using (token.Register(() => cmd.Cancel()))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            // Retrieve columns from the sql 
                            var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = resultColumns };
                            while (reader.Read())
                            {
                                result.Add(Transform(reader, context, executeQueryContext.AnalyseId));
                            }
                        }
                        // Retrieve the gaz 
                        if (cmd.Parameters != null && cmd.Parameters.Count > 0)
                        {
                            // Parameters whose names the registry knows are converted to their
                            // registered type before becoming text; unknown names use the raw
                            // value's text.
                            foreach (SqlParameter param in cmd.Parameters)
                            {
                                var veP = new VEAttributeUI();
                                Type T = (VEAttributeRegistry.IsDefined(param.ParameterName)) ? VEAttributeRegistry.ResultType(param.ParameterName) : null;

                                veP.Type = VEAttributeRegistry.Attribute(param.ParameterName);
                                veP.Value = (T != null) ? Convert.ChangeType(param.Value, T).ToString() : param.Value.ToString();
                                executedParameters.Add(veP);
                            }
                        }
                    }
                }
            }
            // The same attribute objects are added to every item, so a change to one item's
            // parameter attribute shows on all of them.
            result.ForEach(v => { v.Attributes.AddRange(executedParameters); });
            return result;
        }

        /// <summary>
        /// Maps the current row to a VEItemUI, reading only columns listed in context.ResultColumns
        /// (lower-case names). The analysis defaults (name, UTC now, Completed, the given id) stay
        /// unless the row has its own analysis columns. Most fields use direct casts, so those
        /// columns must have exactly the expected type and no NULLs.
        /// </summary>
        public static VEItemUI Transform(SqlDataReader reader, VEMacroContext context, int AnalyseId, bool native = false)
        {// Check the result columns... 
            var item = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow,
                AnalyseStatus = Analysis.Status.Completed.ToString(),
                AnalyseId = AnalyseId
            };
            // An integer id column is preferred over idstring; with neither, the row cannot be
            // mapped and the call throws.
            if (context.ResultColumns.Contains("id"))
            {
                item.Id = ((int)reader["id"]).ToString();
                item.HierarchyId = item.Id;
            }
            else if (context.ResultColumns.Contains("idstring"))
            {
                item.Id = (string)reader["idstring"];
                item.HierarchyId = item.Id;
            }
            else
                throw new InvalidOperationException("Id (string or integer) is mandatory");

            // A missing name column gives the placeholder text and leaves DisplayName unset.
            if (context.ResultColumns.Contains("name"))
            {
                item.Name = (string)reader["name"];
                item.DisplayName = item.Name;
            }
            else
                item.Name = "<NO MANE>";

            // The description is passed through HtmlToPlainText before it is stored.
            if (context.ResultColumns.Contains("description"))
                item.Description = Infrastructure.Helpers.HtmlHelper.HtmlToPlainText((string)reader["description"]);
            else
                item.Description = "<NO DESCRIPTION>";

            if (context.ResultColumns.Contains("fullname"))
            {
                var fullname = (string)reader["fullname"];
                item.Fullname = fullname;
                item.Tooltip = "Full Name : " + fullname;
                item.FullnameWithModule = String.IsNullOrEmpty(fullname) ? string.Empty : fullname;
            }

            // Module type ids 1, 2 and 3 map to source type names; any other id, or a value that
            // cannot be converted, gives "Undefined".
            if (context.ResultColumns.Contains("vemoduletype_id"))
            {
                try
                {
                    var vemoduletype_id = Convert.ToInt32(reader["vemoduletype_id"]);
                    item.VEModuleType = (VEModuleType)vemoduletype_id;
                    switch (vemoduletype_id)
                    {
                        case 2:
                            item.SourceType = "PowerBuilderModule";
                            break;
                        case 1:
                            item.SourceType = "CSharpModule";
                            break;
                        case 3:
                            item.SourceType = "VBNETModule";
                            break;
                        default:
                            item.SourceType = "Undefined";
                            break;
                    }

                }
                catch
                {
                    item.SourceType = "Undefined";
                }
            }

            if (context.ResultColumns.Contains("color"))
            {
                item.Colour = Convert.ToInt32(reader["color"]);
            }
            else
            {
                item.Colour = 0;
            }

            // An item type id unknown to VEEnumRegistry stops the mapping with an exception that
            // includes the row's contents. A missing column sets VEItemType_Id to 0 instead.
            if (context.ResultColumns.Contains("veitemtype_id"))
            {
                var veitemtype_id = Convert.ToInt32(reader["veitemtype_id"]);
                if (VEEnumRegistry.VEItemTypeCollection.ContainsKey(veitemtype_id))
                    item.Type = (VEItemType)veitemtype_id;
                else
                {
                    throw new InvalidOperationException("VEItemType not defined\n\r" + VETraceHelper.GetSQLResultAsString(reader));
                }
            }
            else
            {
                item.VEItemType_Id = 0;
            }

            // Level == OutlineLevel == TreeViewLevel == IndentationLevel
            if (context.ResultColumns.Contains("level"))
            {
                item.OutlineLevel = Convert.ToInt32(reader["level"]);
            }
            // Analyse
            if (context.ResultColumns.Contains("analyse_id"))
            {
                item.AnalyseId = (int)reader["analyse_id"];
                item.SoftwareModelvId = item.AnalyseId;
            }

            if (context.ResultColumns.Contains("analyse_name"))
            {
                item.AnalyseName = (string)reader["analyse_name"];
            }

            if (context.ResultColumns.Contains("analyse_date"))
            {
                item.AnalyseDate = (DateTime)reader["analyse_date"];
            }
            // A status column in the row replaces the default Completed text.
            if (context.ResultColumns.Contains("status"))
            {
                item.AnalyseStatus = (string)reader["status"];
            }

            if (context.ResultColumns.Contains("as_created"))
            {
                item.DateCreation = (DateTime)reader["as_created"];
            }

            // SourceCodeLocation.DatabaseId --> VeItem_:AnalyseId:.Id; 
            if (context.ResultColumns.Contains("databaseid"))
            {
                var sourceId = (int)reader["databaseid"];
                item.SCLId = sourceId;
                item.SCLType = "not defined";
                item.SCLVersion = "not defined";
                item.SCLLocation = "not defined";
            }

            // SourceCodeLocation.DatabaseId --> VeItem_:AnalyseId:.Id; 
            if (context.ResultColumns.Contains("applicationid"))
            {
                var applicationId = (int)reader["applicationid"];
                item.ApplicationVEItemId = applicationId;
            }

            // SourceCode.SourceCodeExtracted >-- SourceCodeExtracted.ID 
            if (context.ResultColumns.Contains("sourcecodeextracted_id"))
            {
                var sourceCodeExtractedId = (int)reader["sourcecodeextracted_id"];
                item.SourceCodeExtractedId = sourceCodeExtractedId;
            }
            // SourceCode.SourceCodeLocation_Id --> SourceCodesLocation.ID 
            if (context.ResultColumns.Contains("sourcecodeid"))
            {
                var sourceCodeId = (int)reader["sourcecodeid"];
                item.SourceCodeId = sourceCodeId;
            }
            if (context.ResultColumns.Contains("url"))
            {
                item.Url = (string)reader["url"];
            }

            // Set the position in Text 
            if (context.ResultColumns.Contains("startindex"))
            {
                item.StartIndex = (int)reader["startindex"];
            }
            // Set the text length
            // mean that the text is from { StartIndex to EndIndex - StartIndex } 
            if (context.ResultColumns.Contains("endindex"))
            {
                item.EndIndex = (int)reader["endindex"];
            }
            // Set the line where the item is located
            if (context.ResultColumns.Contains("linenumber"))
            {
                item.LineNumber = (int)reader["linenumber"];
            }
            // Set the column where the text start
            if (context.ResultColumns.Contains("charpositioninline"))
            {
                item.CharPositionInLine = (int)reader["charpositioninline"];
            }

            // An icon value that fails the int cast, such as NULL, falls back to DodDocumentEmpty.
            if (context.ResultColumns.Contains("displayicon"))
            {
                try
                {
                    item.DisplayIcon = (VEDisplayIconType)((int)reader["displayicon"]);
                }
                catch
                {
                    item.DisplayIcon = VEDisplayIconType.DodDocumentEmpty;
                }
            }

            // Only 1 means deletable; any other number gives false.
            if (context.ResultColumns.Contains("isdeletable"))
            {
                var isDeletable = Convert.ToInt32(reader["isdeletable"]) == 1 ? true : false;
                item.IsDeleatable = isDeletable;
            }
            return item;
        }

        // Update uniquement les colonnes sans jointure 
        public static int ExecuteUpdate(string query, SqlConnection conn, System.Threading.CancellationToken token, params SqlParameter[] sqlParameters)
        {
            // Returns the number of rows affected; the command keeps the default Text type.
            using (SqlCommand cmd = conn.CreateCommand())
            {
                if (token.IsCancellationRequested)
                    throw new TaskCanceledException();

                using (token.Register(() => cmd.Cancel()))
                {
                    cmd.CommandText = query;
                    cmd.Parameters.AddRange(sqlParameters);

                    return cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Oracle

        /// <summary>
        /// Oracle counterpart of GetVeItemByParseId: the table name is quoted upper case and the
        /// parser id is bound as an Oracle parameter. The :AnalyseId: replacement leaves the
        /// :VeItemParserId bind variable alone because the names differ.
        /// </summary>
        public static VEItemUI GetOracleVeItemByParseId(string parserId, VEExecuteQueryContext executeQueryContext, OracleConnection conn, System.Threading.CancellationToken token)
        {
            string queryString = "SELECT T.ID as IdString, T.* FROM \"VEITEM_:AnalyseId:\" T  WHERE T.\"PARSERID\" = :VeItemParserId";

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            queryString = queryString.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());

            var veitem = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                ParserId = parserId,
                AnalyseId = executeQueryContext.AnalyseId,
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow
            };

            using (OracleCommand cmd = new OracleCommand(queryString, conn))
            {
                cmd.Parameters.Add(new OracleParameter("VeItemParserId", parserId));
                using (var reader = cmd.ExecuteReader())
                {
                    // Rows go through TransformOracle, which needs no column list; it checks each
                    // column on the reader itself.
                    while (reader.Read())
                    {
                        veitem = TransformOracle(reader, executeQueryContext.AnalyseId);
                    }
                    return veitem;
                }
            }
        }

        /// <summary>
        /// The id is turned into text with TO_CHAR; the bind variable name is quoted upper case,
        /// and the parameter name repeats those quotes.
        /// </summary>
        public static VEItemUI GetOracleVeItemById(string veitemId, VEExecuteQueryContext executeQueryContext, OracleConnection conn, System.Threading.CancellationToken token)
        {
            string queryString = "SELECT TO_CHAR(T.\"ID\") as \"IdString\", T.* FROM \"VEITEM_:AnalyseId:\" T  WHERE T.\"ID\" = :\"VEITEMID\"";

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            queryString = queryString.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());

            var veitem = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                Id = veitemId,
                HierarchyId = veitemId,
                AnalyseId = executeQueryContext.AnalyseId,
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow
            };

            using (OracleCommand cmd = new OracleCommand(queryString, conn))
            {
                cmd.Parameters.Add(new OracleParameter("\"VEITEMID\"", veitemId));
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        veitem = TransformOracle(reader, executeQueryContext.AnalyseId);
                    }
                    return veitem;
                }
            }
        }

        /// <summary>
        /// Same placeholder handling as ExecuteQuery, but parameter values are not copied onto the
        /// items and no HasRows check is made; an empty result simply gives an empty list.
        /// </summary>
        public static List<VEItemUI> ExecuteOracleQuery(VEExecuteQueryContext executeQueryContext, OracleConnection conn, string query, System.Threading.CancellationToken token, bool isStoreProc = false, params OracleParameter[] oracleParameters)
        {
            var result = new List<VEItemUI>();

            // In order to manage analysis comparison feature it is necessary to pass in the query the Id of the first analysis
            query = query.Replace(":AnalyseId:", executeQueryContext.AnalyseId.ToString());
            if (executeQueryContext.CompareAnalyseId != 0 && executeQueryContext.CompareAnalyseId >= 0)
                query = query.Replace("pcompare", executeQueryContext.CompareAnalyseId.ToString());
            else
                query = query.Replace("pcompare", executeQueryContext.AnalyseId.ToString());

            //Remove the information which are sent from SqlCommand
            query = query.Replace("-- {VEAttribute}--", string.Empty);

            using (OracleCommand cmd = conn.CreateCommand())
            {
                if (isStoreProc)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                }
                else
                {
                    cmd.CommandType = CommandType.Text;
                }
                cmd.Parameters.AddRange(oracleParameters);

                cmd.CommandText = query;

                if (token.IsCancellationRequested)
                    throw new TaskCanceledException();

                using (token.Register(() => cmd.Cancel()))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(TransformOracle(reader, executeQueryContext.AnalyseId));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Oracle version of Transform. Column checks ignore case, so "Name" matches an upper-case
        /// NAME column. ID is mandatory and must arrive as Decimal; id-like numeric columns are
        /// read as Decimal and narrowed to int.
        /// </summary>
        public static VEItemUI TransformOracle(OracleDataReader reader, int AnalyseId)
        {// Check the result columns... 
            var item = new VEItemUI()
            {
                // if the VEItem isn't a virutal item
                AnalyseName = "Current Analyse",
                AnalyseDate = DateTime.UtcNow,
                AnalyseStatus = Analysis.Status.Completed.ToString(),
                AnalyseId = AnalyseId
            };
            if (!ColumnExists(reader, "ID"))
            {
                throw new InvalidOperationException("Id (string or integer) is mandatory");
            }

            item.Id = ((Decimal)reader["ID"]).ToString();
            item.HierarchyId = item.Id;

            if (ColumnExists(reader, "Name"))
            {
                item.Name = (string)reader["Name"];
                item.DisplayName = item.Name;
            }
            else
                item.Name = "<NO MANE>";

            // ConvertOracleValue turns DBNull into null, so a NULL text column gives a null string
            // instead of a cast error.
            if (ColumnExists(reader, "Description"))
                item.Description = Infrastructure.Helpers.HtmlHelper.HtmlToPlainText((string)ConvertOracleValue(reader["Description"]));
            else
                item.Description = "<NO DESCRIPTION>";

            if (ColumnExists(reader, "Fullname"))
            {
                item.Fullname = (string)ConvertOracleValue(reader["Fullname"]);
                item.Tooltip = "Full Name : " + item.Fullname;
            }

            if (ColumnExists(reader, "VEModuleType_id"))
            {
                try
                {
                    var vemoduletype_id = Convert.ToInt32(reader["VEModuleType_id"]);
                    item.VEModuleType = (VEModuleType)vemoduletype_id;
                    switch (vemoduletype_id)
                    {
                        case 2:
                            item.SourceType = "PowerBuilderModule";
                            break;
                        case 1:
                            item.SourceType = "CSharpModule";
                            break;
                        case 3:
                            item.SourceType = "VBNETModule";
                            break;
                        default:
                            item.SourceType = "Undefined";
                            break;
                    }

                }
                catch
                {
                    item.SourceType = "Undefined";
                }
            }

            if (ColumnExists(reader, "Color"))
            {
                item.Colour = Convert.ToInt32(reader["Color"]);
            }
            else
            {
                item.Colour = 0;
            }

            if (ColumnExists(reader, "VEItemType_id"))
            {
                var veitemtype_id = Convert.ToInt32(reader["VEItemType_id"]);
                if (VEEnumRegistry.VEItemTypeCollection.ContainsKey(veitemtype_id))
                    item.Type = (VEItemType)veitemtype_id;
                else
                {
                    throw new InvalidOperationException("VEItemType not defined\n\r" + VETraceHelper.GetSQLResultAsString(reader));
                }
            }
            else
            {
                item.VEItemType_Id = 0;
            }

            // Level == OutlineLevel == TreeViewLevel == IndentationLevel
            if (ColumnExists(reader, "Level"))
            {
                // Convert.ToInt32(null) is 0, so a NULL level, index or line number becomes 0.
                item.OutlineLevel = Convert.ToInt32(ConvertOracleValue(reader["Level"]));
            }
            // Analyse
            if (ColumnExists(reader, "Analyse_ID"))
            {
                item.AnalyseId = Convert.ToInt32(ConvertOracleValue(reader["Analyse_ID"]));
                item.SoftwareModelvId = item.AnalyseId;
            }

            if (ColumnExists(reader, "Analyse_Name"))
            {
                item.AnalyseName = (string)ConvertOracleValue(reader["Analyse_Name"]);
            }

            if (ColumnExists(reader, "Analyse_Date"))
            {
                item.AnalyseDate = (DateTime)ConvertOracleValue(reader["Analyse_Date"]);
            }
            if (ColumnExists(reader, "Status"))
            {
                item.AnalyseStatus = (string)ConvertOracleValue(reader["Status"]);
            }

            if (ColumnExists(reader, "AS_Created"))
            {
                item.DateCreation = (DateTime)ConvertOracleValue(reader["AS_Created"]);
            }

            // SourceCodeLocation.DatabaseId --> VeItem_:AnalyseId:.Id; 
            if (ColumnExists(reader, "DatabaseId"))
            {
                // DatabaseId and the other id columns are cast straight from Decimal, so a NULL
                // there throws instead of becoming 0.
                var sourceId = (Decimal)reader["DatabaseId"];
                item.SCLId = (int)sourceId;
                item.SCLType = "not defined";
                item.SCLVersion = "not defined";
                item.SCLLocation = "not defined";
            }

            // SourceCodeLocation.DatabaseId --> VeItem_:AnalyseId:.Id; 
            if (ColumnExists(reader, "ApplicationId"))
            {
                var applicationId = (Decimal)reader["ApplicationId"];
                item.ApplicationVEItemId = (int)applicationId;
            }

            // SourceCode.SourceCodeExtracted >-- SourceCodeExtracted.ID 
            if (ColumnExists(reader, "SourceCodeExtracted_Id"))
            {
                var sourceCodeExtractedId = (Decimal)reader["SourceCodeExtracted_Id"];
                item.SourceCodeExtractedId = (int)sourceCodeExtractedId;
            }
            // SourceCode.SourceCodeLocation_Id --> SourceCodesLocation.ID 
            if (ColumnExists(reader, "SourceCodeId"))
            {
                var sourceCodeId = (Decimal)reader["SourceCodeId"];
                item.SourceCodeId = (int)sourceCodeId;
            }
            if (ColumnExists(reader, "Url"))
            {
                item.Url = (string)ConvertOracleValue(reader["Url"]);
            }

            // Set the position in Text 
            if (ColumnExists(reader, "StartIndex"))
            {
                item.StartIndex = Convert.ToInt32(ConvertOracleValue(reader["StartIndex"]));
            }
            // Set the text length
            // mean that the text is from { StartIndex to EndIndex - StartIndex } 
            if (ColumnExists(reader, "EndIndex"))
            {
                item.EndIndex = Convert.ToInt32(ConvertOracleValue(reader["EndIndex"]));
            }
            // Set the line where the item is located
            if (ColumnExists(reader, "LineNumber"))
            {
                item.LineNumber = Convert.ToInt32(ConvertOracleValue(reader["LineNumber"]));
            }
            // Set the column where the text start
            if (ColumnExists(reader, "CharPositionInLine"))
            {
                item.CharPositionInLine = Convert.ToInt32(ConvertOracleValue(reader["CharPositionInLine"]));
            }

            if (ColumnExists(reader, "DisplayIcon"))
            {
                try
                {
                    item.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["DisplayIcon"]);
                }
                catch
                {
                    item.DisplayIcon = VEDisplayIconType.DodDocumentEmpty;
                }
            }

            if (ColumnExists(reader, "IsDeletable"))
            {
                var isDeletable = Convert.ToInt32(reader["IsDeletable"]) == 1 ? true : false;
                item.IsDeleatable = isDeletable;
            }
            return item;
        }

        /// <summary>
        /// Maps DBNull to null and returns any other value unchanged.
        /// </summary>
        public static object ConvertOracleValue(object value)
        {
            if (value is System.DBNull)
                return null;
            return value;
        }

        /// <summary>
        /// Compares lower-cased names, so the match ignores case; each call scans every column of
        /// the reader.
        /// </summary>
        public static bool ColumnExists(OracleDataReader rdr, string colName)
        {
            return Enumerable.Range(0, rdr.FieldCount).Select(i => rdr.GetName(i).ToLower()).Contains(colName.ToLower());
        }

        #endregion

        internal static void SetIterator(int value)
        {
            int i = value;
        }
    }
}
