/*
 * Runs SQL queries against per-analysis tables, whose names end in the analysis id, and turns the
 * rows into VEItemUI objects. It then assembles those flat item lists into display trees keyed by
 * hierarchyid path strings. Every item query goes through the full ExecuteQuery overload, which
 * looks up and fills VEMacroCacheManager under a key built from the analysis id, a SHA-256 of the
 * query text, the mapping flags and the parameter values. Rows are mapped by TransformCore, whose
 * flags must match the columns the query selects. The TransformListToHierarchy family deduplicates
 * and filters items, fetches missing ancestors, links each item into its parent's Children and
 * finally collapses chains of SRV containers that were added only as ancestors. Cancellation is
 * checked between steps and is also handed to each running SqlCommand through MacroCancel.New.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Data.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Cache;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public partial class VEMacroHelper
    {
        /// <summary>
        /// Shortest overload: forwards with attributeTypes null. A call such as ExecuteQuery(ctx,
        /// conn, q, token, false, param) resolves here because its sixth argument is a
        /// SqlParameter, not a VEAttributeType array.
        /// </summary>
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, params SqlParameter[] sqlParams)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, containsLink, null, sqlParams);
        }

        /// <summary>
        /// Adds attribute columns to the shortest form and forwards with containsParentId false.
        /// </summary>
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, VEAttributeType[] attributeTypes = null, params SqlParameter[] sqlParams)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, containsLink, false, attributeTypes, sqlParams);
        }

        /// <summary>
        /// Forwards with containsParseId and autoMacroOrigin both false, so ParserId, Hash and
        /// VeItemMacroOrigin are not read from the rows.
        /// </summary>
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, bool containsParentId = false, VEAttributeType[] attributeTypes = null, params SqlParameter[] sqlParams)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, containsLink, containsParentId, false, false, attributeTypes, sqlParams);
        }

        /// <summary>
        /// Full form that every overload reaches. On a cache hit it returns copies of the cached
        /// items. Otherwise it runs the command, maps each row with TransformCore and stores copies
        /// in the cache before returning the mapped list. The flags must match the selected
        /// columns: containsLink needs FromVELink, containsParentId needs ParentId, containsParseId
        /// needs ParserId and autoMacroOrigin needs VeItemMacroOrigin. If one is missing, the
        /// reader indexer throws and the failure comes back wrapped as SqlExecutionError.
        /// </summary>
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, bool containsParentId = false, bool containsParseId = false, bool autoMacroOrigin = false, VEAttributeType[] attributeTypes = null, params SqlParameter[] sqlParams)
        {
            try
            {
                // The key covers everything that changes the mapped result: analysis id, query
                // text, the four flags, the attribute list and the parameter values. Master
                // database and project are passed to the cache manager as separate arguments, so
                // they are not part of the key.
                string cacheKey = GetCacheKey(executeQueryContext.AnalyseId, query, containsLink, containsParentId, containsParseId, autoMacroOrigin, attributeTypes, sqlParams);

                List<VEItemUI> cachedResult;
                // On a hit the query is not sent and the cancel token is not checked on this path.
                if (VEMacroCacheManager.Instance.GetResult(executeQueryContext.MasterDatabaseId, executeQueryContext.ProjectId.ToString(), cacheKey, out cachedResult))
                {
                    // Callers receive the objects CloneToVEItemUI produces, not the cached
                    // instances. The tree builders below add children to, rename and retag the
                    // items they receive.
                    var cloneResult = new List<VEItemUI>();
                    cachedResult.ForEach(x=> cloneResult.Add(x.CloneToVEItemUI()));
                    return cloneResult;
                }

                List<VEItemUI> resultItems = new List<VEItemUI>();

                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    // The same SqlParameter objects were already read by GetCacheKey for their
                    // names and values before being attached here.
                    command.Parameters.AddRange(sqlParams);
                    // Timeout in seconds: ten minutes here, against 500 seconds in the
                    // ExecuteScalar methods.
                    command.CommandTimeout = 600;

                    // Checked once before the command is sent, then again after the reader opens,
                    // for each attribute and for each row. A cancel that arrives between rows
                    // therefore stops mapping at the next row.
                    cancel.ThrowIfCancellationRequested();

                    // In debug mode the raw command text is traced before execution; parameter
                    // values are not part of CommandText.
                    if (VEDebugConfig.IsDebugMode)
                    {
                        VETraceHelper.Write(command.CommandText);
                    }

                    // MacroCancel.New receives the token and the command before ExecuteReader
                    // runs. Because the reader's using is nested inside, the reader is disposed
                    // first and the MacroCancel object last, so whatever it ties to the token
                    // stays in place for the whole read.
                    using (MacroCancel.New(cancel, command))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        cancel.ThrowIfCancellationRequested();

                        // An empty result skips all mapping, and an empty list is still cached and
                        // returned. A repeated identical query with no rows is then served from
                        // the cache.
                        if (reader.HasRows)
                        {
                            // Maps each reader ordinal to its attribute, so TransformCore can read
                            // the attribute columns by index on every row without resolving names
                            // again.
                            Dictionary<int, VEAttributeType> atributesIndex = null;
                            if (attributeTypes != null && 0 < attributeTypes.Length)
                            {
                                atributesIndex = new Dictionary<int, VEAttributeType>();
                                foreach (VEAttributeType attribute in attributeTypes)
                                {
                                    cancel.ThrowIfCancellationRequested();

                                    // Each attribute is expected in a column named after the enum
                                    // member plus _value; VIRTUALTABLE_ANCESTOR_name, for example,
                                    // is read from VIRTUALTABLE_ANCESTOR_name_value. GetOrdinal
                                    // throws when the column is absent, which ends the whole query
                                    // as a wrapped SqlExecutionError.
                                    int index = reader.GetOrdinal(attribute.ToString() + "_value");
                                    // Only columns after the first position are registered, so an
                                    // attribute column at ordinal 0 is not mapped. Listing the
                                    // same attribute twice gives the same ordinal, and the second
                                    // Add throws.
                                    if (0 < index)
                                    {
                                        atributesIndex.Add(index, attribute);
                                    }
                                }
                            }

                            // Column names are lower-cased once per result set, so TransformCore
                            // can test for optional columns such as description and hash
                            // regardless of their case in the query.
                            var columns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                            VEMacroContext macroContext = new VEMacroContext()
                            {
                                ResultColumns = columns
                            };

                            // When the query returns a LinkStartIndex column, every item gets its
                            // value as a LinkStartIndex attribute.
                            macroContext.HasVELinkStartIndex = columns.Contains("linkstartindex");

                            while (reader.Read())
                            {
                                cancel.ThrowIfCancellationRequested();

                                VEItemUI item = TransformCore(reader, macroContext, executeQueryContext.AnalyseId, containsLink, containsParentId, containsParseId, autoMacroOrigin, atributesIndex);
                                resultItems.Add(item);
                            }
                        }
                    }
                }

                // After a miss the cache manager may leave the out value null, in which case a
                // fresh list is made. If the manager returned a list, the copies are appended to
                // it.
                if (cachedResult == null)
                {
                    cachedResult = new List<VEItemUI>();
                }

                // The cache list receives the items CloneToVEItemUI returns, while the caller gets
                // the items mapped from the reader.
                resultItems.ForEach(x=> cachedResult.Add(x.CloneToVEItemUI()));
                VEMacroCacheManager.Instance.SetMemoryCache(executeQueryContext.MasterDatabaseId, executeQueryContext.ProjectId.ToString(), cacheKey, cachedResult);

                return resultItems;
            }
            catch (OperationCanceledException)
            {
                // Caught first so that a cancellation, including one raised by
                // ThrowIfCancellationRequested in the middle of a read, is rethrown unchanged
                // instead of being wrapped by the generic handler below.
                throw;
            }
            catch (SqlException ex)
            {
                // One matching entry in ex.Errors is enough; the SQL message becomes the message
                // of the new exception.
                foreach (SqlError sqlError in ex.Errors)
                {
                    if (sqlError.Class == 11 && sqlError.Number == 0)
                    {
                        // The query in canceled, so raise this exception in order that it ignore by the caller
                        throw new OperationCanceledException(ex.Message);
                    }
                }

                // Other SQL errors are traced together with the full query text and rethrown as
                // the same SqlException, not wrapped, so callers can still inspect Number and
                // Errors.
                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw ex;
            }
            catch (Exception ex)
            {
                // Everything else is traced and wrapped, including mapping failures from
                // TransformCore such as a missing column or a failed conversion. The message
                // carries the query text, and the original exception becomes the inner exception.
                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw new Exception(string.Format("SqlExecutionError: {0}", query), ex);
            }
        }

        /// <summary>
        /// Example: analysis 12, flags (false, false, true, false), no attribute types and one
        /// parameter Id = a/b give ExecuteQuery_12_&lt;64 hex
        /// chars&gt;_False_False_True_False__Id#a_b. Booleans print as True or False, and the empty
        /// attribute part leaves a double underscore.
        /// </summary>
        private static string GetCacheKey(int analysedId, string query, bool containsLink, bool containsParentId, bool containsParseId, bool autoMacroOrigin, VEAttributeType[] attributeTypes, SqlParameter[] sqlParams)
        {
            string attributeKey = attributeTypes == null ? "" : string.Join("_", attributeTypes.Select(a => a.ToString()));
            // Each parameter becomes name:value and the pairs are joined with _. Then every /
            // turns into _ and every : or double quote into #. A DBNull or null value prints as
            // nothing, so Id = null gives Id#. Parameter order matters: the same parameters in a
            // different order make a different key.
            string paramKey = sqlParams == null ? "" : string.Join("_", sqlParams.Select(p => $"{p.ParameterName}:{p.Value}")).Replace("/", "_").Replace(":", "#").Replace("\"", "#");
            // The query is hashed rather than embedded, so the key length does not grow with the
            // query. Query text that differs only in whitespace still hashes differently.
            string queryKey = ComputeSHA256Hash(query);
            var cacheKey = $"ExecuteQuery_{analysedId}_{queryKey}_{containsLink}_{containsParentId}_{containsParseId}_{autoMacroOrigin}_{attributeKey}_{paramKey}";

            // Every character that Path.GetInvalidFileNameChars reports on the running platform is
            // replaced by _, so the finished key is a legal file name. On Windows, for example, a
            // parameter value A|B ends up as A_B.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            string fileSaveOk = new string(cacheKey.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());

            return fileSaveOk;
        }

        /// <summary>
        /// Returns the digest of the UTF-8 bytes of the input as 64 lowercase hex characters, two
        /// per byte through the x2 format.
        /// </summary>
        private static string ComputeSHA256Hash(string input)
        {
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                byte[] hash = sha256.ComputeHash(bytes);
                var sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as an int, or 0 when there is no row. The
        /// value is unboxed with a direct cast, so the column must be SQL int. A bigint, decimal or
        /// NULL result fails with InvalidCastException, which the generic handler wraps as
        /// SqlExecutionError. Unlike ExecuteQuery, the result is not cached.
        /// </summary>
        public static int ExecuteScalar(SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, params SqlParameter[] sqlParams)
        {
            try
            {
                int result = 0;

                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddRange(sqlParams);
                    // 500-second timeout, shorter than the 600 seconds used by ExecuteQuery.
                    command.CommandTimeout = 500;

                    cancel.ThrowIfCancellationRequested();

                    if (VEDebugConfig.IsDebugMode)
                    {
                        VETraceHelper.Write(command.CommandText);
                    }

                    using (MacroCancel.New(cancel, command))
                    {
                        var execResult = command.ExecuteScalar();
                        // ExecuteScalar yields null only when the result set has no rows. A NULL
                        // value arrives as DBNull and reaches the cast.
                        if (execResult != null)
                        {
                            result = (int)execResult;
                        }
                    }
                }

                return result;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (SqlException ex)
            {
                foreach (SqlError sqlError in ex.Errors)
                {
                    if (sqlError.Class == 11 && sqlError.Number == 0)
                    {
                        // The query in canceled, so raise this exception in order that it ignore by the caller
                        throw new OperationCanceledException(ex.Message);
                    }
                }

                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw ex;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw new Exception(string.Format("SqlExecutionError: {0}", query), ex);
            }
        }

        /// <summary>
        /// Typed scalar read. NULL or no row gives default(T): null for reference and Nullable
        /// types, 0 for int. Otherwise the value is converted according to the target kind: Guid by
        /// parsing its text, enums from a name or a number, string with invariant culture, and
        /// everything else through Convert.ChangeType. Example: T = int? with a bigint 5 gives
        /// targetType int; ChangeType yields 5, which is boxed and then unboxed as int?.
        /// </summary>
        public static T ExecuteScalar<T>(SqlConnection connection, string query, CancellationToken cancel, bool containsLink = false, params SqlParameter[] sqlParams)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddRange(sqlParams);
                    command.CommandTimeout = 500;

                    cancel.ThrowIfCancellationRequested();

                    if (VEDebugConfig.IsDebugMode)
                    {
                        VETraceHelper.Write(command.CommandText);
                    }

                    using (MacroCancel.New(cancel, command))
                    {
                        var execResult = command.ExecuteScalar();
                        if (execResult == null || execResult == DBNull.Value)
                            return default;

                        // Nullable<X> is reduced to X because Convert.ChangeType cannot target a
                        // Nullable type. The boxed X still casts to X? at the end.
                        var targetType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

                        if (targetType == typeof(Guid))
                        {
                            // Going through ToString accepts both a uniqueidentifier column, which
                            // already arrives as a Guid, and a string column holding GUID text.
                            // Text that is not a GUID throws FormatException, which is wrapped.
                            return (T)(object)Guid.Parse(execResult.ToString()!);
                        }

                        if (targetType.IsEnum)
                        {
                            // A string is parsed as a member name ignoring case, so active matches
                            // Active. A numeric value goes through Enum.ToObject, which also
                            // accepts numbers that have no named member.
                            var enumResult = execResult is string
                                ? Enum.Parse(targetType, execResult.ToString()!, ignoreCase: true)
                                : Enum.ToObject(targetType, execResult);
                            return (T)enumResult!;
                        }

                        if (targetType == typeof(string))
                        {
                            // Numbers and dates become text with invariant formatting, so 1.5
                            // stays 1.5 whatever the thread culture.
                            return (T)(object)Convert.ToString(execResult, System.Globalization.CultureInfo.InvariantCulture)!;
                        }

                        // Handle numeric, datetime etc.
                        var converted = Convert.ChangeType(execResult, targetType, System.Globalization.CultureInfo.InvariantCulture);
                        // ChangeType relies on IConvertible. A value out of range for targetType
                        // throws OverflowException, and a type with no conversion throws
                        // InvalidCastException; the generic handler wraps both.
                        return (T)converted!;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (SqlException ex)
            {
                foreach (SqlError sqlError in ex.Errors)
                {
                    if (sqlError.Class == 11 && sqlError.Number == 0)
                    {
                        throw new OperationCanceledException(ex.Message);
                    }
                }

                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw ex;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(query);
                throw new Exception(string.Format("SqlExecutionError: {0}", query), ex);
            }
        }



        /// <summary>
        /// Loads one item by its hierarchy id string, such as /1/3/, from the VeItem table of the
        /// context's analysis. containsParseId is true, so ParserId is mapped, but Hash is not
        /// selected and stays unset. Returns null when no row matches; the result passes through
        /// the ExecuteQuery cache.
        /// </summary>
        internal static VEItemUI GetVeItemById(string id, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel = default)
        {
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.Id = @Id";
            // The analysis id is an int formatted into the table name; each analysis has its own
            // VeItem_<id> table.
            query = string.Format(query, executeQueryContext.AnalyseId);

            cancel.ThrowIfCancellationRequested();

            // The positional flags are containsLink, containsParentId, containsParseId and
            // autoMacroOrigin, followed by no attribute types. A null id is sent as an empty
            // string.
            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null, new SqlParameter("Id", id ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Loads many items in one query. The ids are written into the query text as quoted
        /// literals rather than parameters, so each distinct set of ids gets its own query hash and
        /// cache entry. TransformListToHierarchy calls this with batches of at most 10000 ids.
        /// </summary>
        internal static List<VEItemUI> GetVeItemsByIds(IEnumerable<string> ids, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel)
        {
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.Id IN ('{1}')";
            
            
            // Single quotes inside an id are doubled before joining. Example: ids /1/ and /1/2/
            // give the text /1/','/1/2/, and the template's own quotes complete it to IN
            // ('/1/','/1/2/').
            var joinedId = string.Join("','", ids.Select(x => x?.Replace("'", "''")));
            query = string.Format(query, executeQueryContext.AnalyseId, joinedId);
            
            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null);
        }

        /// <summary>
        /// Performs the same single-item load as GetVeItemById, then passes the item to
        /// GetAttributes. That fills its attribute dictionary from the VeAttribute table and, for
        /// virtual tables, adds the names of linked ancestors.
        /// </summary>
        public static VEItemUI GetVeItemByIdWithAttributes(string id, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel)
        {
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.Id = @Id";
            query = string.Format(query, executeQueryContext.AnalyseId);

            cancel.ThrowIfCancellationRequested();

            VEItemUI resultItem = ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null, new SqlParameter("Id", id ?? string.Empty)).FirstOrDefault();

            // The attribute lookup is keyed by the id argument, not by the loaded item's
            // HierarchyId.
            return GetAttributes(id, executeQueryContext.AnalyseId, connection, resultItem, cancel);
        }
        
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="analyseId">The analyse id.</param>
        /// <param name="connection">The connection.</param>
        /// <returns>The item filled with its attributes</returns>
        private static VEItemUI GetAttributes(string id, int analyseId, SqlConnection connection, VEItemUI resultItem, CancellationToken cancel)
        {
            string query1 = @"SELECT VeAttribut.VeAttributType as AttributType, VeAttribut.Value as AttributValue
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @Id";

            query1 = string.Format(query1, analyseId);

            using (SqlCommand command = new SqlCommand(query1, connection))
            {
                // The item id is bound as a parameter, with null sent as an empty string as in the
                // item lookups. Attribute rows are read directly and are never cached.
                command.Parameters.Add(new SqlParameter("Id", id ?? string.Empty));

                cancel.ThrowIfCancellationRequested();

                using (MacroCancel.New(cancel, command))
                using (SqlDataReader reader1 = command.ExecuteReader())
                {
                    cancel.ThrowIfCancellationRequested();

                    // Each row is a (type, value) pair written into resultItem.Attributes. An
                    // existing entry is replaced, so the last row for a type wins. Every row has
                    // its own try with an empty catch, so a row that fails is skipped and the loop
                    // goes on.
                    if (reader1.HasRows)
                    {
                        while (reader1.Read())
                        {
                            try
                            {
                                if (!reader1.IsDBNull(0))
                                {
                                    // The integer type goes through its decimal text into
                                    // Enum.Parse. Numeric text parses to that value even when
                                    // VEAttributeType has no member for it, so unknown types are
                                    // stored rather than skipped.
                                    string tempType = reader1.GetInt32(0).ToString();

                                    if (!reader1.IsDBNull(1))
                                    {
                                        VEAttributeType attribut = (VEAttributeType)Enum.Parse(typeof(VEAttributeType), tempType);
                                        // GetString throws when the column is not character data,
                                        // and the empty catch then drops that row only.
                                        string value = reader1.GetString(1).ToString();
                                        if (resultItem.Attributes.ContainsKey(attribut))
                                        {
                                            resultItem.Attributes[attribut] = value;
                                        }
                                        else
                                        {
                                            resultItem.Attributes.Add(attribut, value);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }

                }

            }

            // Virtual tables also get the names of linked ancestors; other item types return with
            // only their stored attributes.
            if (resultItem.Type == VEItemType.VirtualTable)
            {
                AddAncestorAttribute(resultItem, id, analyseId, connection, cancel);
            }

            return resultItem;
        }

        private static void AddAncestorAttribute(VEItemUI veitem, string id, int analyseId, SqlConnection connection, CancellationToken cancel)
        {
            string query2 = @"SELECT VeItemAnsTmp.Name as PB_DOC_ANSCESTOR_value
FROM[dbo].[VeItem_{0}] as VeItemAnsTmp WITH(NOLOCK)
INNER JOIN[dbo].[VeLink_{0}] as VELinksAnsTmp WITH(NOLOCK)
                 ON VeItemAnsTmp.Id = VELinksAnsTmp.Destination_Id
WHERE VELinksAnsTmp.VeLinkType_Id = 5151 " +
" and VELinksAnsTmp.Source_Id.ToString() = @Id";
            query2 = string.Format(query2, analyseId);

            using (SqlCommand command1 = new SqlCommand(query2, connection))
            {
                command1.Parameters.Add(new SqlParameter("Id", id ?? string.Empty));

                cancel.ThrowIfCancellationRequested();

                using (MacroCancel.New(cancel, command1))
                using (SqlDataReader reader1 = command1.ExecuteReader())
                {
                    cancel.ThrowIfCancellationRequested();

                    if (reader1.HasRows)
                    {
                        while (reader1.Read())
                        {
                            try
                            {
                                if (!reader1.IsDBNull(0))
                                {
                                    string value = reader1.GetString(0).ToString();
                                    veitem.Attributes.Add(VEAttributeType.VIRTUALTABLE_ANCESTOR_name, value);
                                }
                            }
                            catch
                            { }
                        }
                    }

                }

            }

        }



        /// Checks whether at least one VEitem has the given parser id
        internal static bool CodeRuleExist(int analyseId, string codeRuleParentId, SqlConnection connection, CancellationToken cancel)
        {
            bool codeRuleExist = false;

            // Counts the items of the analysis whose ParserId equals the given value; a null value
            // is sent as an empty string.
            string query1 = "SELECT COUNT(VeItemCodeRule.Id) FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK) " +
                "WHERE VeItemCodeRule.ParserId = @ParserId";
            query1 = string.Format(query1, analyseId);

            cancel.ThrowIfCancellationRequested();

            // COUNT returns SQL int, which the int ExecuteScalar unboxes without error. Any count
            // above zero means the code rule exists.
            int count = Convert.ToInt32(ExecuteScalar(connection, query1, cancel, false, new SqlParameter("ParserId", codeRuleParentId ?? string.Empty)));
            if (count > 0)
            {
                codeRuleExist = true;
            }

            return codeRuleExist;
        }

        /// <summary>
        /// Like GetVeItemById, but the select list adds Hash. With containsParseId true,
        /// TransformCore sees the lower-cased hash column and fills item.Hash. The comparison tree
        /// builders use this variant so that the ancestors they fetch carry a ParserId for
        /// matching.
        /// </summary>
        internal static VEItemUI GetVeItemByIdWithParserID(string id, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel)
        {
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId, VeItem.Hash,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.Id = @Id";
            query = string.Format(query, executeQueryContext.AnalyseId);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null, new SqlParameter("Id", id ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Looks an item up by ParserId instead of by hierarchy id and returns the first row or
        /// null. The query has no ORDER BY, so when several items share a ParserId, SQL Server
        /// decides which one comes back. Unlike the id lookups, a null parserId is not replaced by
        /// an empty string.
        /// </summary>
        internal static VEItemUI GetVeItemByParseId(string parserId, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel)
        {
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId, VeItem.Hash,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.ParserId = @ParserId";
            query = string.Format(query, executeQueryContext.AnalyseId);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null, new SqlParameter("ParserId", parserId)).FirstOrDefault();
        }

        /// Returns a List of VEItemUI based on a list of parserIDs
        /// This method also takes in a connection, executeQueryContext, and a cancellation token as additional parameters.
        /// The method executes a SQL query using the ExecuteQuery method and passes in the connection, executeQueryContext, query, cancellation token, and a list of SqlParameter objects.
        /// The parserIds list is also used to create the SqlParameter objects that are passed to the ExecuteQuery method. (bug SQL064)
        /// The method returns a List of VEItemUI depending on the ParserIDs
        internal static List<VEItemUI> GetVeItemByParseIds(List<string> parserIds, VEExecuteQueryContext executeQueryContext, SqlConnection connection, CancellationToken cancel)
        {
            // One named parameter per id, numbered by position: [A|B, C] gives @ParserId0 = A|B
            // and @ParserId1 = C, and the IN clause becomes (@ParserId0, @ParserId1). An empty
            // list leaves IN (), which SQL Server rejects. SQL Server also allows at most 2100
            // parameters in one request.
            var sqlParameters = parserIds.Select((id, index) => new SqlParameter($"@ParserId{index}", id)).ToArray();

            // Build the query with each parameter in the IN clause
            string query = @"SELECT VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId, VeItem.Hash,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                Where VeItem.ParserId IN ({1})";
            string paramClause = string.Join(", ", sqlParameters.Select(p => p.ParameterName));
            query = string.Format(query, executeQueryContext.AnalyseId, paramClause);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null, sqlParameters);
        }

        /// <summary>
        /// Returns the immediate parent: the row whose Id equals GetAncestor(1) of the item's
        /// hierarchy id. For the root, GetAncestor(1) is NULL, the equality never holds and null is
        /// returned. Only the basic columns are mapped, so ParserId and Hash stay unset.
        /// </summary>
        internal static VEItemUI GetFirstParent(SqlConnection connection, VEItemUI veitemImpacted, VEExecuteQueryContext executeQueryContext, CancellationToken cancel)
        {
            string query = @"   SELECT * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Cast(@VeItemId as HierarchyId).GetAncestor(1) = Id
                                    AND Id <> (@VeItemId)
                                Order by Id";
            query = string.Format(query, executeQueryContext.AnalyseId);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, new SqlParameter("VeItemId", veitemImpacted.HierarchyId ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Among the item's proper ancestors that have the given type, returns the first by
        /// ascending Id. Hierarchyid ordering puts an ancestor before its descendants, so this is
        /// the matching ancestor nearest the root: for /1/2/3/ with matches at /1/ and /1/2/, /1/
        /// is returned. IsDescendantOf counts a node as its own descendant, which is why the item
        /// itself is excluded explicitly.
        /// </summary>
        internal static VEItemUI GetFirstParent(SqlConnection connection, VEItemUI veitemImpacted, VEItemType type, VEExecuteQueryContext executeQueryContext, CancellationToken cancel)
        {
            string query = @"   SELECT TOP 1 * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(Id) = 1 
                                    AND VeItemType_Id = {1}
                                    AND Id <> (@VeItemId)
                                Order by Id";
            // The type is written into the query as its integer value, so each type gets its own
            // query hash and cache entry.
            query = string.Format(query, executeQueryContext.AnalyseId, Convert.ToString((int)type));

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, new SqlParameter("VeItemId", veitemImpacted.HierarchyId ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Same as the single-type form, with the integer values of all the types in an IN list. An
        /// empty array leaves IN () and the query fails.
        /// </summary>
        internal static VEItemUI GetFirstParent(SqlConnection connection, VEItemUI veitemImpacted, VEItemType[] types, VEExecuteQueryContext executeQueryContext, CancellationToken cancel)
        {
            string query = @"   SELECT TOP 1 * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(Id) = 1 
                                    AND VeItemType_Id In ({1})
                                    AND Id <> (@VeItemId)
                                Order by Id";

            // The enum values are joined as plain integers separated by commas.
            var items = String.Join(",", Array.ConvertAll(types, x => (int)x));
            query = string.Format(query, executeQueryContext.AnalyseId, items);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, new SqlParameter("VeItemId", veitemImpacted.HierarchyId ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// Walks GetAncestor(1) until it returns NULL, collecting every ancestor from the parent up
        /// to and including the root. Example: /1/2/3/ gives /1/2/, /1/ and /. For the root itself
        /// the list is empty.
        /// </summary>
        internal static List<SqlHierarchyId> GetAllParentIds(SqlHierarchyId hierarchyId)
        {
            List<SqlHierarchyId> allParents = new List<SqlHierarchyId>();
            var parentId = hierarchyId.GetAncestor(1);
            while (!parentId.IsNull)
            {
                allParents.Add(parentId);
                parentId = parentId.GetAncestor(1);
            }

            return allParents;
        }

        /// <summary>
        /// Loads every ancestor of the item in one query. The ancestor ids for levels 1 up to the
        /// item's level are written as quoted literals: a level-2 item /4/7/ gives '/4/','/', and
        /// SQL Server converts them to hierarchyid for the IN test. A root item (level 0) returns
        /// an empty list without a query. Rows come back in Id order, root first.
        /// </summary>
        public static List<VEItemUI> GetAllParents(SqlConnection connection, VEItemUI veitemImpacted, VEExecuteQueryContext executeQueryContext, CancellationToken cancel = default)
        {
            List<VEItemUI> parents = new List<VEItemUI>();

            SqlHierarchyId hierarchyId = veitemImpacted.GetSqlHierarchyId();
            Int16 hierarchyLevel = (Int16)hierarchyId.GetLevel();
            if (0 == hierarchyLevel)
            {
                return parents;
            }
            int i = 1;
            string allParentsString = string.Empty;
            while (i <= hierarchyLevel)
            {
                var parentHierarchyId = hierarchyId.GetAncestor(i);
                allParentsString += $"'{parentHierarchyId.ToString()}',";
                i++;
            }

            // Removes the comma left after the last literal.
            allParentsString = allParentsString.TrimEnd(',');

            string query = @"SELECT * FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
                      WHERE I.Id In ({1}) 
                      Order by Id";
            query = string.Format(query, executeQueryContext.AnalyseId, allParentsString);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel);
        }

        /// <summary>
        /// Same as GetAllParents, but ParserId is mapped, because the comparison code matches these
        /// ancestors by ParserId against another analysis.
        /// </summary>
        internal static List<VEItemUI> GetAllParentsWithParserId(SqlConnection connection, VEItemUI veitemImpacted, VEExecuteQueryContext executeQueryContext, CancellationToken cancel = default)
        {
            List<VEItemUI> parents = new List<VEItemUI>();

            SqlHierarchyId hierarchyId = veitemImpacted.GetSqlHierarchyId();
            Int16 hierarchyLevel = (Int16)hierarchyId.GetLevel();
            if (0 == hierarchyLevel)
            {
                return parents;
            }
            int i = 1;
            string allParentsString = string.Empty;
            while (i <= hierarchyLevel)
            {
                var parentHierarchyId = hierarchyId.GetAncestor(i);
                allParentsString += $"'{parentHierarchyId.ToString()}',";
                i++;
            }

            allParentsString = allParentsString.TrimEnd(',');

            string query = @"SELECT * FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
                      WHERE I.Id In ({1}) 
                      Order by Id";
            query = string.Format(query, executeQueryContext.AnalyseId, allParentsString);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, true, false, null);
        }

        /// <summary>
        /// Get total children count for an element.
        /// </summary>
        /// <param name="veitemImpacted"></param>
        /// <param name="connection"></param>
        /// <param name="analyseId"></param>
        /// <param name="cancel"></param>
        /// <returns>Returns total children count for an element</returns>
        private static int GetChildrenCount(SqlConnection connection, VEItemUI veitemImpacted, int analyseId, CancellationToken cancel)
        {
            List<VEItemUI> children = new List<VEItemUI>();

            // Counts the direct children of the item, meaning the rows whose GetAncestor(1) equals
            // its hierarchy id. COUNT yields SQL int, which matches the int cast in ExecuteScalar.
            // The comparison code uses this count to number virtual nodes after the stored
            // children.
            string query = @"SELECT Count(Distinct(Id))
                            FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                            WHERE Id.GetAncestor(1) = @VeItemId";
            query = string.Format(query, analyseId);

            cancel.ThrowIfCancellationRequested();

            int count = ExecuteScalar(connection, query, cancel, false, new SqlParameter("VeItemId", veitemImpacted.HierarchyId ?? string.Empty));

            return count;
        }

        /// <summary>
        /// Get the hash of the VeItem stored in the analysis
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="veitem"></param>
        /// <param name="analyseId"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public static string GetVeItemHash(SqlConnection connection, VEItemUI veitem, int analyseId, CancellationToken cancel)
        {
            List<VEItemUI> children = new List<VEItemUI>();

            // Reads the Hash column for the item's hierarchy id. A NULL hash or a missing row
            // returns null through ExecuteScalar<string>.
            string query = @"SELECT Hash
                            FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                            WHERE Id = @VeItemId";
            query = string.Format(query, analyseId);

            cancel.ThrowIfCancellationRequested();

            string hash = ExecuteScalar<string>(connection, query, cancel, false, new SqlParameter("VeItemId", veitem.HierarchyId ?? string.Empty));

            return hash;
        }

        /// <summary>
        /// Returns all proper ancestors in descending Id order, so the parent comes first and the
        /// root last. The query context is built from the engine's master database and current
        /// project. The hierarchy id is passed as is, without the empty-string substitute used
        /// elsewhere.
        /// </summary>
        private static List<VEItemUI> GetAllParentsByDesc(SqlConnection connection, VEItemUI veitemImpacted, VEEngine engine, int analyseId, CancellationToken cancel)
        {
            List<VEItemUI> parents = new List<VEItemUI>();

            string query = @"   SELECT * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(Id) = 1 
                                    AND Id <> (@VeItemId)
                                Order by Id DESC";
            query = string.Format(query, analyseId);

            cancel.ThrowIfCancellationRequested();

            return ExecuteQuery(new VEExecuteQueryContext(engine.MasterDatabaseId, engine.CurrentProject.Id, analyseId), connection, query, cancel, false, new SqlParameter("VeItemId", veitemImpacted.HierarchyId));
        }


        /// <summary>
        /// Transforms a Database Row into a VEItemUI object.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns></returns>
        internal static VEItemUI Transform(System.Data.DataRow row)
        {
            // Maps a DataRow with TransformCore's required columns plus ParentId. Unlike the
            // reader path, a NULL SourceCodeExtracted_Id becomes 0 here instead of -1, and the
            // type and icon are parsed from text with Enum.Parse. A failure reading Description is
            // traced and skipped; any other missing column makes the DataRow indexer throw.
            VEItemUI item = new VEItemUI();

            item.CharPositionInLine = Convert.ToInt32(row["CharPositionInLine"]);
            item.EndIndex = Convert.ToInt32(row["EndIndex"]);
            item.HierarchyId = Convert.ToString(row["Id"]);
            item.LineNumber = Convert.ToInt32(row["LineNumber"]);
            item.Name = Convert.ToString(row["Name"]);
            item.SourceCodeExtractedId = Convert.ToInt32(row["SourceCodeExtracted_Id"] == DBNull.Value ? 0 : row["SourceCodeExtracted_Id"]);
            item.StartIndex = Convert.ToInt32(row["StartIndex"]);
            item.Type = (VEItemType)Enum.Parse(typeof(VEItemType), Convert.ToString(row["VeItemType_Id"]));
            item.FullName = Convert.ToString(row["Fullname"]);
            item.ApplicationId = Convert.ToInt32(row["ApplicationId"]);
            item.SourceCodeId = Convert.ToInt32(row["SourceCodeId"]);
            item.DisplayIcon = (VEDisplayIconType)Enum.Parse(typeof(VEDisplayIconType), Convert.ToString(row["DisplayIcon"]));
            item.Level = Convert.ToInt32(row["Level"]);
            item.ParentId = Convert.ToString(row["ParentId"]);

            try
            {
                item.Description = Convert.ToString(row["Description"]);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return item;
        }
        
        /// <summary>
        /// These Transform overloads set each flag not given to false and pass no attribute map.
        /// </summary>
        public static VEItemUI Transform(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink)
        {
            return TransformCore(reader, context, analysedId, containsLink, false, false, null);
        }

        public static VEItemUI Transform(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink, bool containsParentId)
        {
            return TransformCore(reader, context, analysedId, containsLink, containsParentId, false, null);
        }

        public static VEItemUI Transform(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink, bool containsParentId, bool containsParserId)
        {
            return TransformCore(reader, context, analysedId, containsLink, containsParentId, containsParserId, null);
        }
        
        /// <summary>
        /// Maps the standard columns, then looks up each attribute column by name for this row
        /// only. A NULL value arrives as DBNull, which Convert.ToString turns into an empty string.
        /// A missing column makes GetOrdinal throw, and, as in ExecuteQuery, an attribute at
        /// ordinal 0 is skipped.
        /// </summary>
        public static VEItemUI Transform(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink, VEAttributeType[] attributes)
        {
            VEItemUI item = Transform(reader, context, analysedId, containsLink);

            foreach (VEAttributeType attribute in attributes)
            {
                int index = reader.GetOrdinal(attribute.ToString() + "_value");
                if (0 < index)
                {
                    string value = Convert.ToString((reader[index] == null) ? "" : reader[index]);
                    item.SetAttribute(attribute, value);
                }
            }

            return item;
        }

        /// <summary>
        /// Transform core functionality to avoid duplication.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private static VEItemUI TransformCore(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink, bool containsParentId, bool containsParserId, Dictionary<int, VEAttributeType> attributes)
        {
            // Forwards with autoMacroOrigin false.
            return TransformCore(reader, context, analysedId, containsLink, containsParentId, containsParserId, false, attributes);
        }

        /// <summary>
        /// Transform core functionality to avoid duplication.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private static VEItemUI TransformCore(SqlDataReader reader, VEMacroContext context, int analysedId, bool containsLink, bool containsParentId, bool containsParserId, bool autoMacroOrigin, Dictionary<int, VEAttributeType> attributes)
        {
            // Maps the current reader row. Id, Name, the position fields, type, icon, Fullname,
            // ApplicationId, SourceCodeId and Level must always be present. Description and Hash
            // are read only when the lower-cased ResultColumns list contains them. Optional groups
            // are switched on by the flags, and attribute columns come from the ordinal map built
            // in ExecuteQuery. AnalyseId is set from the caller's argument, not read from the row.
            VEItemUI item = new VEItemUI();
            item.CharPositionInLine = Convert.ToInt32(reader["CharPositionInLine"]);
            item.EndIndex = Convert.ToInt32(reader["EndIndex"]);
            // For a hierarchyid column the reader returns a SqlHierarchyId, whose ToString is the
            // canonical path such as /1/2/. The tree builders parse this string back and also use
            // it as a cache key.
            item.HierarchyId = reader["Id"].ToString();
            item.LineNumber = Convert.ToInt32(reader["LineNumber"]);
            item.Name = Convert.ToString(reader["Name"]);

            // Failures reading Description are traced. In debug mode they are rethrown; otherwise
            // the item is left without a description.
            try
            {
                if (context.ResultColumns.Contains("description"))
                {
                    item.Description = Convert.ToString(reader["Description"]);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

                if (VEDebugConfig.IsDebugMode)
                {
                    throw;
                }
            }

            // A NULL extracted-source id is stored as -1.
            item.SourceCodeExtractedId = Convert.ToInt32(reader["SourceCodeExtracted_Id"] == DBNull.Value ? -1 : reader["SourceCodeExtracted_Id"]);

            item.StartIndex = Convert.ToInt32(reader["StartIndex"]);
            // Type and icon use plain integer casts, so a number with no enum member is kept as
            // that number without an error.
            item.Type = (VEItemType)Convert.ToInt32(reader["VeItemType_Id"]);
            // Every mapped item starts with a transparent background.
            item.Backgroundcolor = System.Windows.Media.Colors.Transparent;
            item.FullName = Convert.ToString(reader["Fullname"]);
            item.ApplicationId = Convert.ToInt32(reader["ApplicationId"]);
            item.SourceCodeId = Convert.ToInt32(reader["SourceCodeId"]);
            item.DisplayIcon = (VEDisplayIconType)Convert.ToInt32(reader["DisplayIcon"]);
            item.Level = Convert.ToInt32(reader["Level"]);

            if (containsLink)
            {
                // FromVELink must be non-NULL, because Convert.ToInt32 of DBNull throws.
                int type = Convert.ToInt32(reader["FromVELink"]); //it will be enum
                item.FromLink = (VELinkType)type;
            }

            if(autoMacroOrigin)
            {
                // ToString on a NULL value gives an empty string, so a NULL origin, parent id or
                // parser id becomes empty rather than null.
                item.VeItemMacroOrigin = reader["VeItemMacroOrigin"].ToString();
            }
            
            if (containsParentId)
            {
                item.ParentId = reader["ParentId"].ToString();
            }

            if (containsParserId)
            {
                // Hash is only considered together with ParserId, so a query mapped with
                // containsParseId false never fills it, even when it selects the column.
                item.ParserId = reader["ParserId"].ToString();

                try
                {
                    if (context.ResultColumns.Contains("hash"))
                    {
                        item.Hash = Convert.ToString(reader["Hash"]);
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);

                    if (VEDebugConfig.IsDebugMode)
                    {
                        throw;
                    }
                }
            }

            if (context.HasVELinkStartIndex)
            {
                // Stored as text; a NULL value becomes an empty string.
                string value = reader["LinkStartIndex"].ToString();
                item.Attributes.Add(VEAttributeType.LinkStartIndex, value);
            }

            // The map is keyed by ordinal, so values are read by index with no name lookup on each
            // row.
            if (attributes != null && 0 < attributes.Count)
            {

                foreach (var attributeColumn in attributes)
                {
                    string value = string.Empty;
                    var columnValue = reader[attributeColumn.Key];

                    // CLASSIC_DATAFILE_type values are normalised when they parse as a whole
                    // number: 007 becomes 7, and " 42" becomes 42 because long.TryParse allows
                    // surrounding whitespace. Non-numeric text and NULL fall through to plain
                    // conversion, where DBNull becomes an empty string.
                    if (attributeColumn.Value == VEAttributeType.CLASSIC_DATAFILE_type)
                    {
                        if (columnValue != DBNull.Value && !string.IsNullOrEmpty(columnValue.ToString()))
                        {
                            if (long.TryParse(columnValue.ToString(), out var result))
                            {
                                value = result.ToString();
                            }
                            else
                            {
                                value = Convert.ToString((reader[attributeColumn.Key] == null) ? "" : reader[attributeColumn.Key]);
                            }
                        }
                        else
                        {
                            value = Convert.ToString((reader[attributeColumn.Key] == null) ? "" : reader[attributeColumn.Key]);
                        }

                    }

                    else
                    {
                        value = Convert.ToString((reader[attributeColumn.Key] == null) ? "" : reader[attributeColumn.Key]);
                    }



                    // SetAttribute is called for every listed attribute, even when the value is
                    // empty.
                    item.SetAttribute(attributeColumn.Value, value);
                }
            }

            item.AnalyseId = analysedId;

            return item;
        }

        /// <summary>
        /// Convenience form with no target, no highlighting origin, a fresh progress object and a
        /// token that is never cancelled.
        /// </summary>
        internal static List<VEItemUI> TransformListToHierarchy(SqlConnection connection, List<VEItemUI> veItems, VEEngine engine, VEExecuteQueryContext executeQueryContext)
        {
            return TransformListToHierarchy(connection, veItems, null, string.Empty, executeQueryContext, null, new CancellationToken());
        }

        /// <summary>
        /// Builds the display tree for a flat list of items from one analysis. Items are
        /// deduplicated, optionally limited to the target's subtree, and put in a cache sorted by
        /// hierarchy id string. All ancestors missing from the list are then fetched in batches and
        /// marked as grey synthetic nodes, and every cached item is linked under its parent. The
        /// children of the target, or of the first cache entry, are returned after collapsing
        /// synthetic SRV container chains.
        /// </summary>
        internal static List<VEItemUI> TransformListToHierarchy(SqlConnection connection, List<VEItemUI> veItems, VEItemUI target, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, IVEProgress progress, CancellationToken cancel)
        {
            progress = progress ?? new VEProgressInfo();

            var cache = new System.Collections.Generic.SortedList<string, VEItemUI>(); //caching the item for the same hierarchy for optimization of the code
            List<VEItemUI> children = new List<VEItemUI>();

            // If the target is provided, the result must be only the target children this automatically. 
            // It doesn't need to finish the construction of the tree hierarchy

            // remove duplicate veitems
            veItems = veItems.Distinct(new VEItemSorter()).ToList();

            // Deduplication uses VEItemSorter as the equality comparer and produces a new list, so
            // the filtering below neither reorders nor shortens the caller's list.
            if (target != null)
            {
                // UIVeItem to keep only item children of target
                string hierarchyId = target.HierarchyId;
                // The subtree test is a string prefix on the hierarchy id: target /1/2/ keeps
                // /1/2/ itself and /1/2/5/, but drops /1/20/, whose text does not start with
                // /1/2/.
                veItems.RemoveAll(X => !X.HierarchyId.StartsWith(hierarchyId));
            }

            // Adds one progress step per remaining item for the linking pass; each missing
            // ancestor adds two more below.
            progress.TotalStep += veItems.Count;

            // SortedList.Add throws when two items left after deduplication share a hierarchy id.
            veItems.ForEach(X => cache.Add(X.HierarchyId, X));
         
            // We will have the missing intermediate children
            var missingParentIds = new HashSet<string>();
            // Collects every ancestor id, up to and including the root /, that is not already an
            // item. The HashSet keeps each id once, even when many items share it.
            foreach (var veItem in veItems)
            {
                var veItemHid = SqlHierarchyId.Parse(veItem.HierarchyId);
                var allParents = GetAllParentIds(veItemHid);
                foreach (var parentId in allParents)
                {
                    var hidKey = parentId.ToString();
                    if (!cache.ContainsKey(hidKey))
                    {
                        missingParentIds.Add(hidKey);
                    }
                }
            }

            if (!missingParentIds.IsNullOrEmpty())
            {
                // Each missing ancestor counts twice, once when fetched and once when linked.
                // Example: 3 items with 4 missing ancestors raise TotalStep by 3 + 8 = 11.
                progress.TotalStep += missingParentIds.Count * 2;
                var chunkSize = 10000;
                // Ids are fetched in batches of at most 10000 through GetVeItemsByIds, one query
                // per batch.
                var chunks = missingParentIds.Chunk(chunkSize);
                foreach (var item in chunks)
                {
                    cancel.ThrowIfCancellationRequested();
                    var missingParents = GetVeItemsByIds(item, executeQueryContext, connection, cancel);
                    foreach (var missingParent in missingParents)
                    {
                        IVEProgressReporterHelper.SetIncrease(progress);

                        // Ids with no row in the table simply return nothing, and an item already
                        // in the cache is not replaced.
                        if (missingParent != null && !cache.ContainsKey(missingParent.HierarchyId))
                        {
                            // The Tag marks nodes added only to complete the tree; the SRV
                            // collapsing step below keys on it.
                            missingParent.Tag = "TransformListToHierarchy";
                            missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                            missingParent.DescriptionDisplay = missingParent.FullName;

                            if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                            {
                                missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                            }

                            cache.Add(missingParent.HierarchyId, missingParent);
                        }

                    }
                }
                
            }

            // The step total is fixed into the trace format here, after all additions to
            // TotalStep.
            string format = "TranformListToHierarchy position: {0} / " + progress.TotalStep.ToString();

            // Links every cached node to its parent, found through the string form of
            // GetAncestor(1). Because all stored ancestors were prefetched, each node whose parent
            // exists in the table finds it. The root has no parent and stays unlinked.
            foreach (var item in cache)
            {
                cancel.ThrowIfCancellationRequested();
                VEItemUI veitem = item.Value;

                IVEProgressReporterHelper.SetIncrease(progress);

                VETraceHelper.WriteInDebug(string.Format(format, progress.CurrentStep));

                var itemHierarchyId = SqlHierarchyId.Parse(veitem.HierarchyId);
                var parentHierarchyId = itemHierarchyId.GetAncestor(1);
                if (!parentHierarchyId.IsNull)
                {
                    var parentHierarchyIdAsString = parentHierarchyId.ToString();
                    if (cache.TryGetValue(parentHierarchyIdAsString, out VEItemUI veParentItem))
                    {
                        // VEItemUIHelper.Contains keeps a child from being added a second time
                        // when the parent already holds it.
                        if (!VEItemUIHelper.Contains(veParentItem, veitem, false))
                        {
                            veParentItem.Children.Add(veitem);
                        }
                    }
                }
            }

            // Cache count
            List<VEItemUI> CachedVEItems = cache.Values.ToList();

            // get only the new root nodes (new VeItems)
            if (0 < CachedVEItems.Count)
            {
                // With a target, the result is the children of the target's node. The target is in
                // the cache when it was in the list or is an ancestor of a remaining item.
                if (target != null)
                {
                    string hierarchyId = target.HierarchyId;
                    VEItemUI item = CachedVEItems.SingleOrDefault(X => X.HierarchyId == hierarchyId);
                    if (item != null)
                    {
                        children.AddRange(item.VeItemChildren);
                    }
                }
                else
                {
                    // Without a target, the first entry in sorted order is used. The path / is a
                    // prefix of every other path and sorts first, so this is the root when it is
                    // present.
                    children.AddRange(CachedVEItems.FirstOrDefault().VeItemChildren);
                }
            }

            // SRV container types that may be collapsed when they were added only as ancestors.
            List<VEItemType> SRVItemTypes = new List<VEItemType>();
            SRVItemTypes.Add(VEItemType.SRVTEMPLATE);
            SRVItemTypes.Add(VEItemType.SRVJRULE);
            SRVItemTypes.Add(VEItemType.SRVTREE);
            SRVItemTypes.Add(VEItemType.SRVSHEET);
            SRVItemTypes.Add(VEItemType.SRVDIRECTORY);
            SRVItemTypes.Add(VEItemType.SRVWATCHER);
            SRVItemTypes.Add(VEItemType.SRVCLASS);
            SRVItemTypes.Add(VEItemType.SRVMETHOD);
            SRVItemTypes.Add(VEItemType.SRVVARIABLE);

            // Added List, change the VEItemtype 
            List<VEItemUI> FinalItemList = new List<VEItemUI>();
            // A top-level SRV container that was added only as an ancestor is replaced by its
            // descendants. The walk follows single-child chains while the nodes stay synthetic SRV
            // containers. A node with zero or several children is replaced by those children, and
            // the first non-container or non-synthetic node ends the walk. Example: synthetic
            // SRVDIRECTORY → synthetic SRVCLASS Billing → SRVPROCESS Run emits one node renamed
            // Billing.Run.
            foreach (VEItemUI item in children)
            {
                if (!SRVItemTypes.Contains(item.Type))
                {
                    FinalItemList.Add(item);
                    continue;
                }
                else
                {
                    if (item.Tag != "TransformListToHierarchy")
                    {
                        FinalItemList.Add(item);
                        continue;
                    }

                    VEItemUI currentItem = item;
                    string Jrulename = string.Empty;
                    bool keepSearch = true;
                    while (keepSearch)
                    {
                        if (currentItem.Tag != "TransformListToHierarchy")
                        {
                            FinalItemList.Add(currentItem);
                            break;
                        }
                        else
                        {
                            List<VEItemUI> veitems = new List<VEItemUI>(currentItem.GetVEItems());
                            if (1 != veitems.Count)
                            {
                                FinalItemList.AddRange(veitems);
                                break;
                            }

                            // Keeps the name of the last SRVCLASS, SRVMETHOD or SRVVARIABLE passed
                            // on the way down, to use as a prefix.
                            if ((int)currentItem.Type == (int)VEItemType.SRVCLASS || (int)currentItem.Type == (int)VEItemType.SRVMETHOD ||
                                (int)currentItem.Type == (int)VEItemType.SRVVARIABLE)
                            {
                                Jrulename = currentItem.Name;
                            }

                            VEItemUI nextItem = veitems.First();
                            if (!SRVItemTypes.Contains(nextItem.Type))
                            {
                                // Only paragraphs, processes and subroutines get the prefix, and
                                // the rename changes the node itself.
                                if ((int)nextItem.Type == (int)VEItemType.SRVJRULE_PARAGRAPH || (int)nextItem.Type == (int)VEItemType.SRVPROCESS ||
                                    (int)nextItem.Type == (int)VEItemType.SRVSUBROUTINE)
                                {
                                    if (!string.IsNullOrEmpty(Jrulename))
                                        nextItem.Name = Jrulename + "." + nextItem.Name;
                                }
                                FinalItemList.Add(nextItem);

                                break;
                            }
                            else
                            {
                                currentItem = nextItem;
                            }
                        }
                    } 
                }
            }

            return FinalItemList;
        }

        /// <summary>
        /// Diagram variant. Items are linked one by one instead of after a batch prefetch; when a
        /// parent is absent, its ancestors are fetched one query per level until the chain meets a
        /// cached node or the root. The tree is then pruned: nodes of excluded container types and
        /// their subtrees are cut out, and containers left empty are detached. Functions under the
        /// system root are exempt from this pruning when filteredSystemFunction is false. Finally
        /// the root's or the target's children are collapsed as in TransformListToHierarchy.
        /// </summary>
        internal static List<VEItemUI> TransformListToHierarchyForDiagram(SqlConnection connection, List<VEItemUI> veItems, VEItemUI target, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, IVEProgress progress, CancellationToken cancel, SqlHierarchyId sqlIdSystemRoot, List<VEItemType> excludedTypeContainers, bool filteredSystemFunction)
        {
            if (progress == null)
            {
                progress = new VEProgressInfo();
            }
            // A plain Dictionary here, so any ordering comes from the explicit sorts below.
            var cache = new System.Collections.Generic.Dictionary<string, VEItemUI>();
            List<VEItemUI> children = new List<VEItemUI>();

            // If the target is provided, the result must be only the target children this automatically. 
            // It doesn't need to finish the construction of the tree hierarchy

            // remove duplicate veitems
            veItems = veItems.Distinct(new VEItemSorter()).ToList();

            if (target != null)
            {
                // UIVeItem to keep only item children of target
                string hierarchyId = target.HierarchyId;
                veItems.RemoveAll(X => !X.HierarchyId.StartsWith(hierarchyId));
            }

            progress.TotalStep += veItems.Count;
            string format = "TranformListToHierarchy position: {0}/" + progress.TotalStep.ToString();

            // Descending order by hierarchy id string handles children before their parents. The
            // cache is fully filled before the loop, so lookups do not depend on this order, but
            // the order decides which item's walk fetches a shared missing ancestor first.
            veItems.Sort((X, Y) => Y.HierarchyId.CompareTo(X.HierarchyId));
            veItems.ForEach(X => cache.Add(X.HierarchyId, X));
            foreach (var item in veItems)
            {
                cancel.ThrowIfCancellationRequested();
                VEItemUI veitem = item;

                IVEProgressReporterHelper.SetIncrease(progress);

                Trace.WriteLine(string.Format(format, progress.CurrentStep));


                var itemHierarchyId = SqlHierarchyId.Parse(veitem.HierarchyId);
                var parentHierarchyId = itemHierarchyId.GetAncestor(1);
                var parentHierarchyIdAsString = parentHierarchyId.ToString();
                // Parent already known: link the item once, with true as the third argument of
                // VEItemUIHelper.Contains.
                if (cache.ContainsKey(parentHierarchyIdAsString))
                {
                    VEItemUI parent = cache[parentHierarchyIdAsString];
                    if (!VEItemUIHelper.Contains(parent, veitem, true))
                    {
                        parent.Children.Add(veitem);
                    }
                }
                else
                {
                    var parentId = parentHierarchyId;
                    var lastItem = veitem;
                    bool createNextNode = true;
                    while (createNextNode)
                    {
                        // Each level costs one GetVeItemById query. Every id fetched here was just
                        // confirmed absent from the cache, so the cache.Add below cannot collide.
                        var missingParent = GetVeItemById(parentId.ToString(), executeQueryContext, connection, cancel);

                        if (missingParent == null)
                        {
                            createNextNode = false;
                            break;
                        }

                        missingParent.Tag = "TransformListToHierarchy";
                        missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                        missingParent.DescriptionDisplay = missingParent.FullName;

                        if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                        {
                            missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                        }

                        cache.Add(missingParent.HierarchyId, missingParent);

                        // The chain is built bottom-up: each new ancestor adopts the node below it
                        // and becomes the node to attach next.
                        missingParent.Children.Add(lastItem);
                        lastItem = missingParent;
                        parentId = missingParent.GetSqlHierarchyId().GetAncestor(1);

                        if (parentId.IsNull)
                        {
                            createNextNode = false;
                            break;
                        }

                        // Meeting a cached ancestor ends the walk by hanging the chain under it.
                        // Later items whose parent is one of these fetched nodes take the direct
                        // branch above.
                        if (cache.TryGetValue(parentId.ToString(), out VEItemUI parent))
                        {
                            parent.Children.Add(lastItem);
                            createNextNode = false;
                            break;
                        }
                    }
                }
            }

            // Cache count
            List<VEItemUI> CachedVEItems = cache.Values.ToList();

            // sort children
            if (0 < CachedVEItems.Count)
            {
                // Ascending order puts each node before everything in its subtree. The exclusion
                // pass relies on this: once a container is excluded, the nodes after it are
                // recognised as its descendants through IsDescendantOf.
                CachedVEItems.Sort((X, Y) => X.HierarchyId.CompareTo(Y.HierarchyId));

                //Remove empty branch 
                List<VEItemUI> filteredResult = new List<VEItemUI>();
                VEItemUI lastExcludedItem = null;
                SqlHierarchyId lastExcludedItemHID = default;
                foreach (var item in CachedVEItems)
                {
                    // Only the most recently excluded container is remembered. A nested excluded
                    // container inside it does not replace it, because it is tested as a
                    // descendant first.
                    var lastExcludedItemIsAncestor = false;
                    if (lastExcludedItem != null)
                    {
                        lastExcludedItemIsAncestor = SqlHierarchyId.Parse(item.HierarchyId).IsDescendantOf(lastExcludedItemHID).IsTrue;
                    }

                    bool itemIsSystemPArt = false;
                    // Functions and library methods under sqlIdSystemRoot count as system parts.
                    // When filteredSystemFunction is false they are kept, even if they are of an
                    // excluded type or inside an excluded container.
                    if ((int)item.Type == (int)VEItemType.M5FUNCTION || (int)item.Type == (int)VEItemType.METHOD_library)
                    {
                        itemIsSystemPArt = item.GetSqlHierarchyId().IsDescendantOf(sqlIdSystemRoot).IsTrue;
                    }
                    // Normal case: the item is neither of an excluded type nor inside the current
                    // excluded container.
                    if (!excludedTypeContainers.Contains(item.Type) && !lastExcludedItemIsAncestor)
                    {
                        filteredResult.Add(item);
                    }
                    else
                    {
                        if (itemIsSystemPArt && !filteredSystemFunction)
                            filteredResult.Add(item);
                        else if (!lastExcludedItemIsAncestor)
                        {
                            // A new excluded container: it becomes the reference for the
                            // descendants that follow and is detached from its parent, which may
                            // in turn detach emptied ancestors. Its subtree is not added to
                            // filteredResult.
                            lastExcludedItem = item;
                            lastExcludedItemHID = SqlHierarchyId.Parse(lastExcludedItem.HierarchyId);
                            RemoveEmptyNodes(filteredResult, lastExcludedItemHID, item);
                        }
                    }
                }

                if (target != null)
                {
                    string hierarchyId = target.HierarchyId;
                    // The target must have survived filtering to contribute any children.
                    VEItemUI item = filteredResult.SingleOrDefault(X => X.HierarchyId == hierarchyId);
                    if (item != null)
                    {
                        children.AddRange(item.VeItemChildren);
                    }
                }
                else
                {
                    // Without a target, the first entry after the ascending sort is used, which is
                    // the root when present.
                    children.AddRange(filteredResult.FirstOrDefault().VeItemChildren);
                }
            }

            List<VEItemType> SRVItemTypes = new List<VEItemType>();
            SRVItemTypes.Add(VEItemType.SRVTEMPLATE);
            SRVItemTypes.Add(VEItemType.SRVJRULE);
            SRVItemTypes.Add(VEItemType.SRVTREE);
            SRVItemTypes.Add(VEItemType.SRVSHEET);
            SRVItemTypes.Add(VEItemType.SRVDIRECTORY);
            SRVItemTypes.Add(VEItemType.SRVWATCHER);
            SRVItemTypes.Add(VEItemType.SRVCLASS);
            SRVItemTypes.Add(VEItemType.SRVMETHOD);
            SRVItemTypes.Add(VEItemType.SRVVARIABLE);

            // Added List, change the VEItemtype 
            List<VEItemUI> FinalItemList = new List<VEItemUI>();
            foreach (VEItemUI item in children)
            {
                if (!SRVItemTypes.Contains(item.Type))
                {
                    FinalItemList.Add(item);
                    continue;
                }
                else
                {
                    if (item.Tag != "TransformListToHierarchy")
                    {
                        FinalItemList.Add(item);
                        continue;
                    }

                    VEItemUI currentItem = item;
                    string Jrulename = string.Empty;
                    bool keepSearch = true;
                    while (keepSearch)
                    {
                        if (currentItem.Tag != "TransformListToHierarchy")
                        {
                            FinalItemList.Add(currentItem);
                            break;
                        }
                        else
                        {
                            List<VEItemUI> veitems = new List<VEItemUI>(currentItem.GetVEItems());
                            if (1 != veitems.Count)
                            {
                                FinalItemList.AddRange(veitems.ToList());
                                break;
                            }

                            if ((int)currentItem.Type == (int)VEItemType.SRVCLASS || (int)currentItem.Type == (int)VEItemType.SRVMETHOD ||
                                (int)currentItem.Type == (int)VEItemType.SRVVARIABLE)
                            {
                                Jrulename = currentItem.Name;
                            }

                            VEItemUI nextItem = veitems.First();
                            if (!SRVItemTypes.Contains(nextItem.Type))
                            {
                                if ((int)nextItem.Type == (int)VEItemType.SRVJRULE_PARAGRAPH || (int)nextItem.Type == (int)VEItemType.SRVPROCESS ||
                                    (int)nextItem.Type == (int)VEItemType.SRVSUBROUTINE)
                                {
                                    if (!string.IsNullOrEmpty(Jrulename))
                                        nextItem.Name = Jrulename + "." + nextItem.Name;
                                }
                                FinalItemList.Add(nextItem);

                                break;
                            }
                            else
                            {
                                currentItem = nextItem;
                            }
                        }
                    }
                }
            }

            return FinalItemList;
        }

        /// <summary>
        /// Same pipeline as TransformListToHierarchyForDiagram, with the parameters in a different
        /// order.
        /// </summary>
        internal static List<VEItemUI> TransformListToHierarchyWithFilter(SqlConnection connection, List<VEItemUI> veItems, List<VEItemType> excludedTypeContainers, VEItemUI target, bool filteredSystemFunction, SqlHierarchyId sqlIdSystemRoot, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, IVEProgress progress, CancellationToken cancel)
        {
            if (progress == null)
            {
                progress = new VEProgressInfo();
            }
            var cache = new System.Collections.Generic.Dictionary<string, VEItemUI>();
            List<VEItemUI> children = new List<VEItemUI>();

            // If the target is provided, the result must be only the target children this automatically. 
            // It doesn't need to finish the construction of the tree hierarchy

            // remove duplicate veitems
            veItems = veItems.Distinct(new VEItemSorter()).ToList();

            if (target != null)
            {
                // UIVeItem to keep only item children of target
                string hierarchyId = target.HierarchyId;
                // Same prefix rule on the hierarchy id text as the other variants.
                veItems.RemoveAll(X => !X.HierarchyId.StartsWith(hierarchyId));
            }

            progress.TotalStep += veItems.Count;
            string format = "TranformListToHierarchy position: {0}/" + progress.TotalStep.ToString();

            veItems.Sort((X, Y) => Y.HierarchyId.CompareTo(X.HierarchyId));
            veItems.ForEach(X => cache.Add(X.HierarchyId, X));
            foreach (var item in veItems)
            {
                cancel.ThrowIfCancellationRequested();
                VEItemUI veitem = item;

                IVEProgressReporterHelper.SetIncrease(progress);

                Trace.WriteLine(string.Format(format, progress.CurrentStep));


                var itemHierarchyId = SqlHierarchyId.Parse(veitem.HierarchyId);
                var parentHierarchyId = itemHierarchyId.GetAncestor(1);
                var parentHierarchyIdAsString = parentHierarchyId.ToString();
                if (cache.ContainsKey(parentHierarchyIdAsString))
                {
                    VEItemUI parent = cache[parentHierarchyIdAsString];
                    // Here the third argument of VEItemUIHelper.Contains is false, where the
                    // diagram variant passes true.
                    if (!VEItemUIHelper.Contains(parent, veitem, false))
                    {
                        parent.Children.Add(veitem);
                    }
                }
                else
                {
                    var parentId = parentHierarchyId;
                    var lastItem = veitem;
                    bool createNextNode = true;
                    while (createNextNode)
                    {
                        // One query per missing level, stopping at the first level with no row.
                        var missingParent = GetVeItemById(parentId.ToString(), executeQueryContext, connection, cancel);
                        if (missingParent == null)
                        {
                            createNextNode = false;
                            break;
                        }
                        missingParent.Tag = "TransformListToHierarchy";
                        missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                        missingParent.DescriptionDisplay = missingParent.FullName;

                        if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                        {
                            missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                        }

                        cache.Add(missingParent.HierarchyId, missingParent);

                        missingParent.Children.Add(lastItem);
                        lastItem = missingParent;
                        parentId = missingParent.GetSqlHierarchyId().GetAncestor(1);

                        if (parentId.IsNull)
                        {
                            createNextNode = false;
                            break;
                        }

                        if (cache.TryGetValue(parentId.ToString(), out VEItemUI parent))
                        {
                            parent.Children.Add(lastItem);
                            createNextNode = false;
                            break;
                        }

                    }
                }

            }

            // Cache count
            List<VEItemUI> CachedVEItems = cache.Values.ToList();

            // sort children
            if (0 < CachedVEItems.Count)
            {
                // The ascending sort is what lets the exclusion pass recognise descendants of the
                // last excluded container.
                CachedVEItems.Sort((X, Y) => X.HierarchyId.CompareTo(Y.HierarchyId));

                //Remove empty branch 
                List<VEItemUI> filteredResult = new List<VEItemUI>();
                VEItemUI lastExcludedItem = null;
                SqlHierarchyId lastExcludedItemHID = default;
                foreach (var item in CachedVEItems)
                {
                    var lastExcludedItemIsAncestor = false;
                    if (lastExcludedItem != null)
                    {
                        lastExcludedItemIsAncestor = SqlHierarchyId.Parse(item.HierarchyId).IsDescendantOf(lastExcludedItemHID).IsTrue;
                    }

                    bool itemIsSystemPArt = false;
                    if ((int)item.Type == (int)VEItemType.M5FUNCTION || (int)item.Type == (int)VEItemType.METHOD_library)
                    {
                        itemIsSystemPArt = item.GetSqlHierarchyId().IsDescendantOf(sqlIdSystemRoot).IsTrue;
                    }
                    if (!excludedTypeContainers.Contains(item.Type) && !lastExcludedItemIsAncestor)
                    {
                        filteredResult.Add(item);
                    }
                    else
                    {
                        // System functions survive exclusion only when filteredSystemFunction is
                        // false.
                        if (itemIsSystemPArt && !filteredSystemFunction)
                            filteredResult.Add(item);
                        else if (!lastExcludedItemIsAncestor)
                        {
                            lastExcludedItem = item;
                            lastExcludedItemHID = SqlHierarchyId.Parse(lastExcludedItem.HierarchyId);
                            RemoveEmptyNodes(filteredResult, lastExcludedItemHID, item);
                        }
                    }
                }

                if (target != null)
                {
                    string hierarchyId = target.HierarchyId;
                    VEItemUI item = filteredResult.SingleOrDefault(X => X.HierarchyId == hierarchyId);
                    if (item != null)
                    {
                        children.AddRange(item.VeItemChildren);
                    }
                }
                else
                {
                    children.AddRange(filteredResult.FirstOrDefault().VeItemChildren);
                }
            }

            List<VEItemType> SRVItemTypes = new List<VEItemType>();
            SRVItemTypes.Add(VEItemType.SRVTEMPLATE);
            SRVItemTypes.Add(VEItemType.SRVJRULE);
            SRVItemTypes.Add(VEItemType.SRVTREE);
            SRVItemTypes.Add(VEItemType.SRVSHEET);
            SRVItemTypes.Add(VEItemType.SRVDIRECTORY);
            SRVItemTypes.Add(VEItemType.SRVWATCHER);
            SRVItemTypes.Add(VEItemType.SRVCLASS);
            SRVItemTypes.Add(VEItemType.SRVMETHOD);
            SRVItemTypes.Add(VEItemType.SRVVARIABLE);

            // Added List, change the VEItemtype 
            List<VEItemUI> FinalItemList = new List<VEItemUI>();
            foreach (VEItemUI item in children)
            {
                if (!SRVItemTypes.Contains(item.Type))
                {
                    FinalItemList.Add(item);
                    continue;
                }
                else
                {
                    if (item.Tag != "TransformListToHierarchy")
                    {
                        FinalItemList.Add(item);
                        continue;
                    }

                    VEItemUI currentItem = item;
                    string Jrulename = string.Empty;
                    bool keepSearch = true;
                    while (keepSearch)
                    {
                        if (currentItem.Tag != "TransformListToHierarchy")
                        {
                            FinalItemList.Add(currentItem);
                            break;
                        }
                        else
                        {
                            List<VEItemUI> veitems = new List<VEItemUI>(currentItem.GetVEItems());
                            if (1 != veitems.Count)
                            {
                                FinalItemList.AddRange(veitems.ToList());
                                break;
                            }

                            if ((int)currentItem.Type == (int)VEItemType.SRVCLASS || (int)currentItem.Type == (int)VEItemType.SRVMETHOD ||
                                (int)currentItem.Type == (int)VEItemType.SRVVARIABLE)
                            {
                                Jrulename = currentItem.Name;
                            }

                            VEItemUI nextItem = veitems.First();
                            if (!SRVItemTypes.Contains(nextItem.Type))
                            {
                                if ((int)nextItem.Type == (int)VEItemType.SRVJRULE_PARAGRAPH || (int)nextItem.Type == (int)VEItemType.SRVPROCESS ||
                                    (int)nextItem.Type == (int)VEItemType.SRVSUBROUTINE)
                                {
                                    if (!string.IsNullOrEmpty(Jrulename))
                                        nextItem.Name = Jrulename + "." + nextItem.Name;
                                }
                                FinalItemList.Add(nextItem);

                                break;
                            }
                            else
                            {
                                currentItem = nextItem;
                            }
                        }
                    }
                }
            }

            return FinalItemList;
        }

        /// <summary>
        /// Detaches item from the Children of the excluded node's parent. If that leaves the parent
        /// with no children, the parent is detached from its own parent, and so on upwards.
        /// Example: excluding /1/2/3/ removes it from /1/2/; if /1/2/ is now empty, it is removed
        /// from /1/. Detached nodes stay in filteredResult and are only unlinked from the tree.
        /// Exceptions are traced and end the walk.
        /// </summary>
        private static void RemoveEmptyNodes(List<VEItemUI> filteredResult, SqlHierarchyId lastExcludedItemHID, VEItemUI item)
        {
            try
            {
                // The parent is looked up in filteredResult by its id text, so an ancestor that
                // was itself excluded is not found and stops the walk.
                var parentId = lastExcludedItemHID.GetAncestor(1);
                var parent = filteredResult.FirstOrDefault(x => x.HierarchyId == parentId.ToString());
                if (parent != null)
                {
                    parent.Children.Remove(item);
                    if (parent.Children.Count == 0)
                    {
                        var parentHID = SqlHierarchyId.Parse(parent.HierarchyId);
                        RemoveEmptyNodes(filteredResult, parentHID, parent);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Transforms a list of compared items, including the deleted ones, into a hierarchy
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        internal static List<VEItemUI> TransformListToHierarchyForComparision(SqlConnection connection, List<VEItemUI> allveItems, VEItemUI target, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, IVEProgress progress, CancellationToken cancel, bool displayCompleteHierarchy)
        {
            // Builds a tree that compares this analysis with the one each deleted item's
            // CompareAnalysisId points to. Items present here are linked as in the diagram
            // variant, fetching ancestors with ParserId. Deleted items are then grafted in as new
            // virtual nodes under a parent found by ParserId, and missing levels are recreated
            // from the other analysis. Deleted items are left out of the first pass because only
            // their ParserId and their ancestors in CompareAnalysisId are used for placement.
            List<VEItemUI> veItems = allveItems.Where(x => x.LinkType != LinkInfo.Deleted).ToList();
            if (progress == null)
            {
                progress = new VEProgressInfo();
            }
            var cache = new System.Collections.Generic.Dictionary<string, VEItemUI>();
            List<VEItemUI> children = new List<VEItemUI>();

            // If the target is provided, the result must be only the target children this automatically. 
            // It doesn't need to finish the construction of the tree hierarchy
            veItems = veItems.Distinct(new VEItemSorter()).ToList();

            if (target != null)
            {
                // UIVeItem to keep only item children of target
                string hierarchyId = target.HierarchyId;
                veItems.RemoveAll(X => !X.HierarchyId.StartsWith(hierarchyId));
            }

            // All items, deleted ones included, are counted here because both passes advance the
            // progress.
            progress.TotalStep += allveItems.Count;
            string format = "TranformListToHierarchy position: {0}/" + progress.TotalStep.ToString();

            // sort with the decreasing hierarchyId
            veItems.Sort((X, Y) => Y.HierarchyId.CompareTo(X.HierarchyId));
            veItems.ForEach(X => cache.Add(X.HierarchyId, X));
            foreach (var item in veItems)
            {
                cancel.ThrowIfCancellationRequested();
                VEItemUI veitemOriginal = item;

                IVEProgressReporterHelper.SetIncrease(progress);

                Trace.WriteLine(string.Format(format, progress.CurrentStep));


                var itemHierarchyId = SqlHierarchyId.Parse(veitemOriginal.HierarchyId);
                var parentHierarchyId = itemHierarchyId.GetAncestor(1);
                var parentHierarchyIdAsString = parentHierarchyId.ToString();
                if (cache.ContainsKey(parentHierarchyIdAsString))
                {
                    VEItemUI parent = cache[parentHierarchyIdAsString];
                    if (!VEItemUIHelper.Contains(parent, veitemOriginal, false))
                    {
                        parent.Children.Add(veitemOriginal);
                    }
                }
                else
                {
                    var parentId = parentHierarchyId;
                    var lastItem = veitemOriginal;
                    bool createNextNode = true;
                    while (createNextNode)
                    {
                        cancel.ThrowIfCancellationRequested();
                        // The ParserId-aware fetch is used so that the ancestors added here can be
                        // matched when deleted items look for a parent by ParserId.
                        VEItemUI missingParent = GetVeItemByIdWithParserID(parentId.ToString(), executeQueryContext, connection, cancel);
                        if (missingParent == null)
                        {
                            createNextNode = false;
                            break;
                        }
                        missingParent.Tag = "TransformListToHierarchy";
                        missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                        missingParent.DescriptionDisplay = missingParent.FullName;

                        if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                        {
                            missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                        }
                        // A fetched ancestor with no CompareAnalysisId takes the value from the
                        // node below it.
                        if ((missingParent.CompareAnalysisId == 0) && (lastItem != null))
                        {
                            missingParent.CompareAnalysisId = lastItem.CompareAnalysisId;
                        }
                        cache.Add(missingParent.HierarchyId, missingParent);

                        missingParent.Children.Add(lastItem);
                        lastItem = missingParent;
                        parentId = missingParent.GetSqlHierarchyId().GetAncestor(1);

                        if (parentId.IsNull)
                        {
                            createNextNode = false;
                            break;
                        }
                        if (cache.TryGetValue(parentId.ToString(), out VEItemUI parent))
                        {
                            parent.Children.Add(lastItem);
                            createNextNode = false;
                            break;
                        }
                    }
                }
            }

            // add deleted one 

            //sort the deleted item based on parser id
            List<VEItemUI> mergedList = allveItems.Where(x => x.LinkType == LinkInfo.Deleted).OrderBy(x => x.ParserId).ToList();
            // Ordering by ParserId puts a deleted parent (A|B) before its deleted children
            // (A|B|C), so a child can find its already grafted parent in the cache by ParserId.
            foreach (var item in mergedList)
            {
                cancel.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(progress);

                Trace.WriteLine(string.Format(format, progress.CurrentStep));

                // Items without a ParserId cannot be placed and are skipped after their progress
                // step.
                if (item.ParserId == null) continue;
                // The parent's ParserId is the item's ParserId without its last | segment.
                var parentParserId = GetParentParserId(item.ParserId);
                // Linear search of the cache values by ParserId; the first match wins.
                var parentVeItem = cache.Values.Where(x => x.ParserId == parentParserId).FirstOrDefault();
                
                //check the item is exist in obsolete code then add the parent hierarchy else get the immediate parent in the tree and add the item
                if (parentVeItem == null)
                {
                    // No node with the parent's ParserId is in the tree yet.
                    var currentItem = item;
                    // The deleted item's ancestors are read from the analysis named in its
                    // CompareAnalysisId, root first and with ParserId mapped, then matched one by
                    // one against this analysis.
                    var allParentItems = GetAllParentsWithParserId(connection, currentItem, new VEExecuteQueryContext(executeQueryContext.MasterDatabaseId, executeQueryContext.ProjectId, currentItem.CompareAnalysisId), cancel);
                    VEItemUI missingParent = null;
                    foreach( var pItem in allParentItems)
                    {
                        cancel.ThrowIfCancellationRequested();
                        
                        // Entries without a ParserId, and the BASE entry compared in upper case,
                        // are not matched.
                        if (pItem.ParserId is null || pItem.ParserId.ToUpper() == "BASE")
                            continue;
                        // Looks for the same ancestor in this analysis by ParserId; when found, it
                        // becomes the anchor for the next, deeper ancestor.
                        VEItemUI tempParent = GetVeItemByParseId(pItem.ParserId, executeQueryContext, connection, cancel);
                        // The ancestor is not in this analysis, but a shallower one is already
                        // anchored. A cached node with this ParserId is reused, which may be a
                        // virtual node from an earlier deleted item; otherwise a virtual node is
                        // created under the anchor. While no anchor exists yet, nothing is created
                        // for an ancestor.
                        if (tempParent == null && missingParent != null)
                        {
                            var lastCachedItem = cache.Values.Where(x => x.ParserId == pItem.ParserId).FirstOrDefault();
                            if (lastCachedItem != null)
                            {
                                tempParent = lastCachedItem;
                                missingParent = tempParent;
                                continue;
                            }
                            // The ordinal for the virtual node follows the database children of
                            // the anchor and the deleted nodes already grafted under it. With 3
                            // children and 1 grafted, the virtual node becomes ordinal 5.
                            var lastParent = GetChildrenCount(connection, missingParent, executeQueryContext.AnalyseId, cancel) + missingParent.Children.Count(x => ((VEItemUI)x).LinkType == LinkInfo.Deleted);
                            // The virtual node copies the name, ParserId, icon and link type of
                            // the other analysis's ancestor and gets the deleted style.
                            var itemToAdd = CreateVirtualUIItem(pItem, missingParent, lastParent);
                            itemToAdd.SetDeletedStyle();
                            // Added only when the anchor does not already hold an equal child and
                            // the generated hierarchy id is not yet in the cache.
                            if (!VEItemUIHelper.Contains(missingParent, itemToAdd, false))
                            {
                                if (!cache.ContainsKey(itemToAdd.HierarchyId))
                                {
                                    cache.Add(itemToAdd.HierarchyId, itemToAdd);
                                    missingParent.Children.Add(itemToAdd);
                                    // The virtual node is joined to the tree up to the root, and
                                    // the next missing ancestor goes under it.
                                    AddHierarchyTillRootNode(connection, HierarchyIdForCodeHighlighting, executeQueryContext, cancel, cache, itemToAdd);
                                    tempParent = itemToAdd;
                                }
                            }
                            
                            
                        }

                        // The nearest ancestor found so far becomes the anchor for the next,
                        // deeper ancestor in the list; its instance in the tree when it has one.
                        if (tempParent != null)
                            missingParent = cache.TryGetValue(tempParent.HierarchyId, out VEItemUI cachedParent) ? cachedParent : tempParent;

                    }

                    // If the chain did not produce the parent, the code climbs the ParserId
                    // segments in this analysis, checking the cache first and then the database,
                    // until a match is found or no segment is left. A match that is not cached yet
                    // is linked into the tree together with its ancestors.
                    if (parentVeItem == null && !string.IsNullOrEmpty(parentParserId))
                    {
                        parentVeItem = GetVeItemByParseId(parentParserId, executeQueryContext, connection, cancel);
                        while (parentVeItem == null)
                        {
                            cancel.ThrowIfCancellationRequested();
                            parentParserId = GetParentParserId(parentParserId);
                            parentVeItem = cache.Values.Where(x => x.ParserId == parentParserId).FirstOrDefault();
                            if (parentVeItem == null)
                            {
                                parentVeItem = GetVeItemByParseId(parentParserId, executeQueryContext, connection, cancel);
                            }
                            // Example: A|B|C with neither A|B nor A present tries A, then the
                            // empty id, and stops once the id is empty.
                            if (string.IsNullOrEmpty(parentParserId))
                            {                                
                                break;
                            }
                        }

                        if (parentVeItem != null && !cache.ContainsKey(parentVeItem.HierarchyId))
                        {
                            AddHierarchyTillRootNode(connection, HierarchyIdForCodeHighlighting, executeQueryContext, cancel, cache, parentVeItem);
                        }
                    }
                    // Re-resolves from the item's own parent ParserId, because a virtual or
                    // fetched node with that ParserId may now be in the cache. If none is,
                    // parentVeItem stays null and the item is not grafted.
                    parentParserId = GetParentParserId(item.ParserId);
                    parentVeItem = cache.Values.Where(x => x.ParserId == parentParserId).FirstOrDefault();
                }

                // Grafting uses the cached instance of the parent, so the child attaches to the
                // node that is actually in the tree.
                if (parentVeItem != null)
                {
                    VEItemUI actualparent = null;
                    if (cache.ContainsKey(parentVeItem.HierarchyId))
                    {
                        actualparent = cache[parentVeItem.HierarchyId];
                    }
                    else
                    {
                        cache.Add(parentVeItem.HierarchyId, parentVeItem);
                        actualparent = cache[parentVeItem.HierarchyId];
                    }

                    // For a deleted (virtual) parent the ordinal base is its current child count:
                    // a virtual node /1/6/ with two children gives the new child /1/6/3/.
                    var lastParent = actualparent.Children.Count;

                    if (actualparent.LinkType != LinkInfo.Deleted)
                    {

                        // For a parent from this analysis, the base is the stored child count plus
                        // the deleted children already grafted, so new virtual ids follow the real
                        // ones. The stored count costs one query per graft.
                        var DeletedItemsUnderItemParentCount = actualparent.Children.Count(x => ((VEItemUI)x).LinkType == LinkInfo.Deleted);
                        var cachedChildCountUnderItemParent = GetChildrenCount(connection, actualparent, executeQueryContext.AnalyseId, cancel);

                        lastParent = cachedChildCountUnderItemParent + DeletedItemsUnderItemParentCount;
                    }
                    else
                    {
                        // A virtual parent is linked up to the root; its id has no row, so
                        // AddHierarchyTillRootNode takes it from the cache.
                        AddHierarchyTillRootNode(connection, HierarchyIdForCodeHighlighting, executeQueryContext, cancel, cache, parentVeItem);
                    }

                    // The new node's id is the parent's id plus base + 1. The Contains and cache
                    // checks keep a second graft with the same id out.
                    var itemToAdd = CreateVirtualUIItem(item, actualparent, lastParent);
                    itemToAdd.SetDeletedStyle();
                    if (!VEItemUIHelper.Contains(actualparent, itemToAdd, false))
                    {
                        if (!cache.ContainsKey(itemToAdd.HierarchyId))
                        {
                            cache.Add(itemToAdd.HierarchyId, itemToAdd);
                            actualparent.Children.Add(itemToAdd);
                        }
                    }
                }
            }



            // Cache count
            List<VEItemUI> CachedVEItems = cache.Values.ToList();

            // sort children
            if (0 < CachedVEItems.Count)
            {
                // The cache here is an unordered Dictionary; sorting makes the first entry the
                // smallest id, which is the root when present.
                CachedVEItems.Sort((X, Y) => X.HierarchyId.CompareTo(Y.HierarchyId));
                if (target != null)
                {
                    string hierarchyId = target.HierarchyId;
                    VEItemUI item = CachedVEItems.SingleOrDefault(X => X.HierarchyId == hierarchyId);
                    if (item != null)
                    {
                        children.AddRange(item.VeItemChildren);
                    }
                }
                else
                {
                    children.AddRange(CachedVEItems.FirstOrDefault().VeItemChildren);
                }
            }

            List<VEItemType> SRVItemTypes = new List<VEItemType>();
            SRVItemTypes.Add(VEItemType.SRVTEMPLATE);
            SRVItemTypes.Add(VEItemType.SRVJRULE);
            SRVItemTypes.Add(VEItemType.SRVTREE);
            SRVItemTypes.Add(VEItemType.SRVSHEET);
            SRVItemTypes.Add(VEItemType.SRVDIRECTORY);
            SRVItemTypes.Add(VEItemType.SRVWATCHER);
            SRVItemTypes.Add(VEItemType.SRVCLASS);
            SRVItemTypes.Add(VEItemType.SRVMETHOD);
            SRVItemTypes.Add(VEItemType.SRVVARIABLE);

            // Added List, change the VEItemtype 
            List<VEItemUI> FinalItemList = new List<VEItemUI>();
            foreach (VEItemUI item in children)
            {
                if (!SRVItemTypes.Contains(item.Type))
                {
                    FinalItemList.Add(item);
                    continue;
                }
                else
                {
                    if (item.Tag != "TransformListToHierarchy")
                    {
                        FinalItemList.Add(item);
                        continue;
                    }

                    VEItemUI currentItem = item;
                    string Jrulename = string.Empty;
                    bool keepSearch = true;
                    while (keepSearch)
                    {
                        if (currentItem.Tag != "TransformListToHierarchy")
                        {
                            FinalItemList.Add(currentItem);
                            break;
                        }
                        else
                        {
                            List<VEItemUI> veitems = new List<VEItemUI>(currentItem.GetVEItems());
                            if (1 != veitems.Count)
                            {
                                FinalItemList.AddRange(veitems);
                                break;
                            }

                            if ((int)currentItem.Type == (int)VEItemType.SRVCLASS || (int)currentItem.Type == (int)VEItemType.SRVMETHOD ||
                                (int)currentItem.Type == (int)VEItemType.SRVVARIABLE)
                            {
                                Jrulename = currentItem.Name;
                            }

                            VEItemUI nextItem = veitems.First();
                            if (!SRVItemTypes.Contains(nextItem.Type))
                            {
                                if ((int)nextItem.Type == (int)VEItemType.SRVJRULE_PARAGRAPH || (int)nextItem.Type == (int)VEItemType.SRVPROCESS ||
                                    (int)nextItem.Type == (int)VEItemType.SRVSUBROUTINE)
                                {
                                    if (!string.IsNullOrEmpty(Jrulename))
                                        nextItem.Name = Jrulename + "." + nextItem.Name;
                                }
                                FinalItemList.Add(nextItem);

                                break;
                            }
                            else
                            {
                                currentItem = nextItem;
                            }
                        }
                    }
                }
            }

            //if displayCompleteHierarchy is false, then remove the children of the elements until it reaches the deleted items
            // and if the elements are not deleted then remove the directory/file children
            if (!displayCompleteHierarchy)
            { 
                // Each top-level node is trimmed in place; the list itself keeps all its nodes.
                foreach (var item in FinalItemList)
                {
                    OptimizeHierarchy(item);
                }
            }

            return FinalItemList;
        }

        /// <summary>
        /// Unchanged nodes (LinkType None) become Modified when any direct child is Added, Deleted
        /// or Modified, and the walk continues into their children. The walk stops at the first
        /// changed node. If that node is not Modified, all its children share its LinkType and
        /// there are more than five, its children are cleared: an Added node with six Added
        /// children is collapsed, while one with five keeps them. A node is marked from its
        /// children before they are visited.
        /// </summary>
        private static void OptimizeHierarchy(VEItemUI item)
        {
            LinkInfo parentLinkInfo = item.LinkType;
            var items = item.GetVEItems();
            if (parentLinkInfo == LinkInfo.None)
            {
                if (items.Any(x=> x.LinkType == LinkInfo.Added || x.LinkType == LinkInfo.Deleted || x.LinkType == LinkInfo.Modified) && parentLinkInfo == LinkInfo.None)
                {
                    item.LinkType = LinkInfo.Modified;
                }
                foreach (var veitem in items)
                {
                    OptimizeHierarchy(veitem); 
                }
            }
            else
            {
                var doAllSubItemHasTheSameProperty = items.All(x=> x.LinkType == parentLinkInfo);
                if(doAllSubItemHasTheSameProperty && items.Count > 5 && parentLinkInfo != LinkInfo.Modified)
                {
                    item.Children.Clear();
                }
            }
        }

        /// <summary>
        /// Links item and its ancestors into the cache, up to the root or the first ancestor
        /// already present. The walk starts at item's own id and fetches each id with ParserId,
        /// falling back to the cache entry when no row exists, which is how virtual nodes pass
        /// through. Fetched nodes get the synthetic tag and grey style, are cached if their id is
        /// absent, and adopt the node below them.
        /// </summary>
        private static void AddHierarchyTillRootNode(SqlConnection connection, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, CancellationToken cancel, Dictionary<string, VEItemUI> cache, VEItemUI item )
        {
            var createNextNode = true;
            VEItemUI lastItem = null;
            var parentId = item.GetSqlHierarchyId();
            while (createNextNode)
            {
                cancel.ThrowIfCancellationRequested();
                // For an id that exists in the table, this yields an object from ExecuteQuery
                // rather than the instance the caller passed, and that object is the one cached
                // when the id was absent.
                VEItemUI missingParent = GetVeItemByIdWithParserID(parentId.ToString(), executeQueryContext, connection, cancel);
                if (missingParent == null)
                {
                    if(cache.ContainsKey(parentId.ToString()))
                    {
                        missingParent = cache[parentId.ToString()];
                    }
                }

                if (missingParent == null)
                {
                    createNextNode = false;
                    return;
                }
                missingParent.Tag = "TransformListToHierarchy";
                missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                missingParent.DescriptionDisplay = missingParent.FullName;

                if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                {
                    missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                }
                if ((missingParent.CompareAnalysisId == 0) && (lastItem != null))
                {
                    missingParent.CompareAnalysisId = lastItem.CompareAnalysisId;
                }
                if (!cache.ContainsKey(missingParent.HierarchyId))
                {
                    cache.Add(missingParent.HierarchyId, missingParent);
                }

                // Nothing is attached below the first node; item's own level is the bottom of the
                // chain.
                if (lastItem != null)
                    missingParent.Children.Add(lastItem);
                lastItem = missingParent;
                parentId = missingParent.GetSqlHierarchyId().GetAncestor(1);

                if (parentId.IsNull)
                {
                    createNextNode = false;
                    return;
                }
                if (cache.TryGetValue(parentId.ToString(), out VEItemUI parent))
                {
                    // Unlike the inline walks, this one checks Contains before linking to the
                    // cached ancestor.
                    if (!VEItemUIHelper.Contains(parent, lastItem, false))
                    {
                        parent.Children.Add(lastItem);
                    }
                    createNextNode = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Drops the last | segment: A|B|C gives A|B, A|B gives A, and an id without | gives an
        /// empty string.
        /// </summary>
        private static string GetParentParserId(string currentItemParserId)
        {
            string parentParserId = string.Empty;
            string[] arrParentHierarchyId = currentItemParserId.Split('|');
            for (int i = 0; i < arrParentHierarchyId.Count() - 1; i++)
            {
                if (i == 0)
                {
                    parentParserId = arrParentHierarchyId[i];
                }
                else
                {
                    parentParserId = parentParserId + "|" + arrParentHierarchyId[i];
                }
            }
            return parentParserId;
        }

        /// <summary>
        /// Builds a detached node that carries only the Name, ParserId, DisplayIcon and LinkType of
        /// the source. Its hierarchy id is the parent's id with totalChildren + 1 appended as a new
        /// level: parent /1/4/ with totalChildren 5 gives /1/4/6/. This relies on the parent's id
        /// ending in /, as canonical hierarchyid strings do.
        /// </summary>
        private static VEItemUI CreateVirtualUIItem(VEItemUI veitemImpacted, VEItemUI parentItem, int totalChildren )
        {
            VEItemUI itemToAdd = new VEItemUI();
            itemToAdd.Name = veitemImpacted.Name;
            itemToAdd.ParserId = veitemImpacted.ParserId;
            itemToAdd.DisplayIcon = veitemImpacted.DisplayIcon;
            itemToAdd.LinkType = veitemImpacted.LinkType;

            itemToAdd.HierarchyId = parentItem.HierarchyId + (totalChildren + 1) + "/";
            return itemToAdd;
        }

        /// <summary>
        /// Tree variant that matches parents by name rather than by hierarchy id. The cache is
        /// keyed by FullName, or by Name for CLASSIC_library items, so an item attaches to a node
        /// with the same name even when the ids differ. Each item's parent comes from a
        /// GetFirstParent query. When that name is not cached, ancestors are fetched level by level
        /// and keyed the same way, until the chain meets a cached name or the root.
        /// </summary>
        internal static List<VEItemUI> TransformListToHierarchyTarget(SqlConnection connection, List<VEItemUI> veItems, VEItemUI target, string HierarchyIdForCodeHighlighting, VEExecuteQueryContext executeQueryContext, IVEProgress progress, CancellationToken cancel, bool displayCompleteHierarchy)
        {
            if (progress == null)
            {
                progress = new VEProgressInfo();
            }
            var cache = new System.Collections.Generic.Dictionary<string, VEItemUI>(); //caching the item for the same hierarchy for optimization of the code
            List<VEItemUI> children = new List<VEItemUI>();

            // If the target is provided, the result must be only the target children this automatically. 
            // It doesn't need to finish the construction of the tree hierarchy

            // remove duplicate veitems
            veItems = veItems.Distinct(new VEItemSorter()).ToList();

            if (target != null)
            {
                // UIVeItem to keep only item children of target
                string hierarchyId = target.HierarchyId;
                veItems.RemoveAll(X => !X.HierarchyId.StartsWith(hierarchyId));
            }

            progress.TotalStep += veItems.Count;

            string format = "TranformListToHierarchy position: {0}/" + progress.TotalStep.ToString();

            // sort with the decreasing hierarchyId
            veItems.Sort((X, Y) => Y.HierarchyId.CompareTo(X.HierarchyId));


            //Add new files or libraries to cache in order to avaid to attach new item to file/library that didn't exist in obsolete analysis
            string parentFullname;
            // The first item seen for each name, in descending id order, owns that key. Later
            // items with the same name are not cached but are still linked below.
            foreach (var item in veItems)
            {
                parentFullname = item.FullName;
                if ((int)item.Type == (int)VEItemType.CLASSIC_library)
                {
                    parentFullname = item.Name;
                }
                if (!cache.ContainsKey(parentFullname))
                {
                    cache.Add(parentFullname, item);
                }

            }


            foreach (var item in veItems)
            {
                cancel.ThrowIfCancellationRequested();
                VEItemUI veitem = item;

                IVEProgressReporterHelper.SetIncrease(progress);


                Trace.WriteLine(string.Format(format, progress.CurrentStep));
                // One query per item finds its immediate parent. A root item, or one whose parent
                // row is missing, is not linked under anything.
                var firstParent = GetFirstParent(connection, veitem, executeQueryContext, cancel);

                if (firstParent is null)
                {
                    continue;
                }

                string UncheckedParentFullname = firstParent.FullName;
                if ((int)firstParent.Type == (int)VEItemType.CLASSIC_library)
                {
                    UncheckedParentFullname = firstParent.Name;
                }
                // The parent is resolved by name, so it can be a different node than the stored
                // parent when names coincide.
                if (cache.ContainsKey(UncheckedParentFullname))
                {
                    VEItemUI parent = cache[UncheckedParentFullname];
                    if (!VEItemUIHelper.Contains(parent, veitem, false))
                    {
                        parent.Children.Add(veitem);
                    }
                }
                else
                {
                    var itemHierarchyId = SqlHierarchyId.Parse(veitem.HierarchyId);
                    var parentHierarchyId = itemHierarchyId.GetAncestor(1);
                    var lastItem = veitem;
                    bool createNextNode = true;
                    while (createNextNode)
                    {
                        var missingParent = GetVeItemById(parentHierarchyId.ToString(), executeQueryContext, connection, cancel);
                        if (missingParent == null)
                        {
                            createNextNode = false;
                            break;
                        }
                        missingParent.Tag = "TransformListToHierarchy";
                        missingParent.TemplateOption = VEItemTemplateOptions.GreyTitle;
                        missingParent.DescriptionDisplay = missingParent.FullName;


                        if (!string.IsNullOrEmpty(HierarchyIdForCodeHighlighting))
                        {
                            missingParent.VeItemMacroOrigin = HierarchyIdForCodeHighlighting;
                        }

                        string missingParentKey = missingParent.FullName;
                        if ((int)missingParent.Type == (int)VEItemType.CLASSIC_library)
                        {
                            missingParentKey = missingParent.Name;
                        }
                        // The name was confirmed absent before this fetch, either by the parent
                        // check above or by the test that ended the previous level, so the Add
                        // cannot collide.
                        cache.Add(missingParentKey, missingParent);

                        missingParent.Children.Add(lastItem);
                        lastItem = missingParent;
                        parentHierarchyId = missingParent.GetSqlHierarchyId().GetAncestor(1);

                        if (parentHierarchyId.IsNull)
                        {
                            createNextNode = false;
                            break;
                        }

                        // The next level's name is found with another GetFirstParent query before
                        // deciding whether to stop.
                        var missingParentParent = GetFirstParent(connection, missingParent, executeQueryContext, cancel);
                        string missingParentParentKey = missingParentParent.FullName;
                        if ((int)missingParentParent.Type == (int)VEItemType.CLASSIC_library)
                        {
                            missingParentParentKey = missingParentParent.Name;
                        }
                        if (cache.TryGetValue(missingParentParentKey, out VEItemUI parent))
                        {
                            // The identity check keeps a node from becoming its own child when it
                            // and its parent share a name key.
                            if (parent != lastItem)
                                parent.Children.Add(lastItem);
                            createNextNode = false;
                            break;
                        }
                    }
                }

            }

            // Cache count
            List<VEItemUI> CachedVEItems = cache.Values.ToList();

            // sort children
            if (0 < CachedVEItems.Count)
            {
                // Sorting by id makes the first entry the smallest id among the cached nodes.
                CachedVEItems.Sort((X, Y) => X.HierarchyId.CompareTo(Y.HierarchyId));
                if (target != null)
                {
                    string hierarchyId = target.HierarchyId;
                    VEItemUI item = CachedVEItems.SingleOrDefault(X => X.HierarchyId == hierarchyId);
                    if (item != null)
                    {
                        children.AddRange(item.VeItemChildren);
                    }
                }
                else
                {
                    children.AddRange(CachedVEItems.FirstOrDefault().VeItemChildren);
                }
            }

            List<VEItemType> SRVItemTypes = new List<VEItemType>();
            SRVItemTypes.Add(VEItemType.SRVTEMPLATE);
            SRVItemTypes.Add(VEItemType.SRVJRULE);
            SRVItemTypes.Add(VEItemType.SRVTREE);
            SRVItemTypes.Add(VEItemType.SRVSHEET);
            SRVItemTypes.Add(VEItemType.SRVDIRECTORY);
            SRVItemTypes.Add(VEItemType.SRVWATCHER);
            SRVItemTypes.Add(VEItemType.SRVCLASS);
            SRVItemTypes.Add(VEItemType.SRVMETHOD);
            SRVItemTypes.Add(VEItemType.SRVVARIABLE);

            // Added List, change the VEItemtype 
            List<VEItemUI> FinalItemList = new List<VEItemUI>();
            foreach (VEItemUI item in children)
            {
                if (!SRVItemTypes.Contains(item.Type))
                {
                    FinalItemList.Add(item);
                    continue;
                }
                else
                {
                    if (item.Tag != "TransformListToHierarchy")
                    {
                        FinalItemList.Add(item);
                        continue;
                    }

                    VEItemUI currentItem = item;
                    string Jrulename = string.Empty;
                    bool keepSearch = true;
                    while (keepSearch)
                    {
                        if (currentItem.Tag != "TransformListToHierarchy")
                        {
                            FinalItemList.Add(currentItem);
                            break;
                        }
                        else
                        {
                            List<VEItemUI> veitems = new List<VEItemUI>(currentItem.GetVEItems());
                            if (1 != veitems.Count)
                            {
                                FinalItemList.AddRange(veitems.ToList());
                                break;
                            }

                            if ((int)currentItem.Type == (int)VEItemType.SRVCLASS || (int)currentItem.Type == (int)VEItemType.SRVMETHOD ||
                                (int)currentItem.Type == (int)VEItemType.SRVVARIABLE)
                            {
                                Jrulename = currentItem.Name;
                            }

                            VEItemUI nextItem = veitems.First();
                            if (!SRVItemTypes.Contains(nextItem.Type))
                            {
                                if ((int)nextItem.Type == (int)VEItemType.SRVJRULE_PARAGRAPH || (int)nextItem.Type == (int)VEItemType.SRVPROCESS ||
                                    (int)nextItem.Type == (int)VEItemType.SRVSUBROUTINE)
                                {
                                    if (!string.IsNullOrEmpty(Jrulename))
                                        nextItem.Name = Jrulename + "." + nextItem.Name;
                                }
                                FinalItemList.Add(nextItem);

                                break;
                            }
                            else
                            {
                                currentItem = nextItem;
                            }
                        }
                    }
                }
            }

            //if displayCompleteHierarchy is false, then remove the children of the elements until it reaches the deleted items
            // and if the elements are not deleted then remove the directory/file children
            if (!displayCompleteHierarchy)
            {
                // Applies the same trimming as the comparison variant.
                foreach (var item in FinalItemList)
                {
                    OptimizeHierarchy(item);
                }
            }

            return FinalItemList;
        }
    }
}
