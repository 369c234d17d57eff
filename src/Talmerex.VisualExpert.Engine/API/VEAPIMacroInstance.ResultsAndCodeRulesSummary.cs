/*
 * Runs registered macros against engine items and reads source code and code-rule summaries for
 * the loaded analysis. The hash-code overloads of GetResult find a macro in VEMacroManager.Macros,
 * work on what Clone returns, copy JSON parameters onto its Parameters object by reflection, and
 * hand off to the list-based GetResult. That overload calls MacroExecute once per macro on a new
 * list of CloneComplete items, then takes the VEItemMacroUI found as the first child of the first
 * item. The source-code readers query tables whose names end in _engine.AnalyseId. The code-rule
 * summary methods check Engine.HasAnalyseLoaded, then pass the work to VECodeRulesSummaryManager.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIMacroInstance
    {
        /// <summary>
        /// Runs one registered macro, chosen by hash code, on a single item; cancellation is passed
        /// through the CancelToken of the macro object that Clone returns.
        /// </summary>
        public IEnumerable<VEItemMacroUI> GetResult(VEItemUI veItem, string macroHashCode, object parameters, CancellationToken cancellationToken)
        {
            // FirstOrDefault gives null when no registered macro has this hash code, and ?.
            // carries that null past Clone to the throw below.
            VEMacroBase macros = VEMacroManager.Macros.Where(x => x.MacroHashCode == macroHashCode).FirstOrDefault()?.Clone();
            if (macros == null)
            {
                throw new InvalidOperationException("This macro is not inherited from VEMacroBase");
            }
            macros.CancelToken = cancellationToken;
            if (parameters != null)
            {
                try
                {
                    // parameters must turn into JSON object text through ToString. For example,
                    // {"Depth": 3} with an int property Depth sets Depth to Convert.ChangeType(3,
                    // typeof(int)). Any failure is caught and only logged, such as invalid JSON, a
                    // nested value that cannot be converted, or a type mismatch. The macro still
                    // runs with whatever properties were set before the failure.
                    JObject json = JObject.Parse(parameters.ToString());
                    List<JToken> properties = json.Children().ToList();
                    // The children of a JObject are JProperty tokens, so the cast in this foreach
                    // holds for each element.
                    foreach (JProperty o in properties)
                    {
                        String name = o.Name;
                        Object value = o.Value;
                        if (macros.Parameters != null)
                        {
                            Object currentParameters = macros.Parameters;
                            // GetProperty matches the name exactly, case included, against public
                            // properties; JSON names with no match are skipped silently.
                            PropertyInfo prop = currentParameters.GetType().GetProperty(name);
                            if (null != prop)
                                prop.SetValue(currentParameters, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.Write("Exception while parsing parameters, " + ex.Message);
                    VETraceHelper.WriteException(ex);
                }
            }
            // Overload resolution picks GetResult(IVEMacro, VEItemUI), which turns a null veItem
            // into an empty list.
            var res = GetResult(macros, veItem);
            return res;

        }

        /// <summary>
        /// Same lookup and parameter copy as the single-item version, but for a list of items.
        /// </summary>
        public IEnumerable<VEItemMacroUI> GetResult(List<VEItemUI> veItems, string macroHashCode, object parameters, CancellationToken cancellationToken)
        {
            VEMacroBase macros = VEMacroManager.Macros.Where(x => x.MacroHashCode == macroHashCode).FirstOrDefault()?.Clone();
            // This check comes before CancelToken is set on the value.
            if (macros == null)
            {
                throw new InvalidOperationException("This macro is not inherited from VEMacroBase");
            }
            macros.CancelToken = cancellationToken;

            if (parameters != null)
            {
                try
                {
                    JObject json = JObject.Parse(parameters.ToString());
                    List<JToken> properties = json.Children().ToList();
                    foreach (JProperty o in properties)
                    {
                        String name = o.Name;
                        Object value = o.Value;
                        if (macros.Parameters != null)
                        {
                            Object currentParameters = macros.Parameters;
                            PropertyInfo prop = currentParameters.GetType().GetProperty(name);
                            if (null != prop)
                                prop.SetValue(currentParameters, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.Write("Exception while parsing parameters, " + ex.Message);
                    VETraceHelper.WriteException(ex);
                }
            }

            // The single macro is wrapped in a list. veItems is passed on unchanged, so a null
            // list fails when the next overload calls ForEach on it.
            var res = GetResult(new List<IVEMacro>() { macros }, veItems);
            return res;
        }

        /// <summary>
        /// Rejects any IVEMacro that is not a VEMacroBase. A null veItem becomes an empty list,
        /// which gives an empty result.
        /// </summary>
        public IEnumerable<VEItemMacroUI> GetResult(IVEMacro macro, VEItemUI veItem)
        {
            if (!(macro is VEMacroBase))
            {
                throw new InvalidOperationException("This macro is not inherited from VEMacroBase");
            }

            List<VEItemUI> veItems = new List<VEItemUI>();
            if (veItem != null)
                veItems.Add(veItem);
            return GetResult(new List<IVEMacro>() { macro }, veItems);
        }

        /// <summary>
        /// Every macro must be a VEMacroBase and AnalyseId must be zero or more, or nothing runs.
        /// The result holds at most one VEItemMacroUI per macro, in the order of macros.
        /// </summary>
        public List<VEItemMacroUI> GetResult(List<IVEMacro> macros, List<VEItemUI> veItems)
        {
            if (!macros.All(X => X is VEMacroBase))
                throw new InvalidOperationException("This macro is not inherited from VEMacroBase");

            if (_engine.AnalyseId < 0)
            {
                throw new InvalidOperationException("AnalyseId is not set properly");
            }

            List<VEMacroBase> macrosBase = macros.Cast<VEMacroBase>().ToList();

            try
            {
                List<VEItemMacroUI> res = new List<VEItemMacroUI>();

                // Each macro gets its own list, built fresh from CloneComplete, so the children
                // one run adds are not in the items the next macro receives.
                foreach (VEMacroBase macr in macrosBase)
                {
                    MacroExecutionArgs MacroMessageArgs = new MacroExecutionArgs();

                    // The Dispatcher is set only when a WPF Application and its Dispatcher exist;
                    // otherwise it stays unset and the macro still runs.
                    if (Application.Current != null && Application.Current.Dispatcher != null)
                        MacroMessageArgs.Dispatcher = Application.Current.Dispatcher;

                    MacroMessageArgs.Macro = macr;

                    List<VEItemUI> veItemsClone = new List<VEItemUI>();
                    veItems.ForEach(x => veItemsClone.Add(x.CloneComplete()));
                    // The code expects MacroExecute to attach its output as the first child of the
                    // first item passed in; the lines below depend on that.
                    MacroExecute(macr, veItemsClone, MacroMessageArgs, true);

                    // The result is taken as the first child of the first cloned item; with an
                    // empty item list FirstOrDefault gives null and no result is added.
                    VEItemMacroUI macroUI = veItemsClone.FirstOrDefault()?.Children.FirstOrDefault() as VEItemMacroUI;

                    if (macroUI != null)
                        res.Add(macroUI);
                }

                return res;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Same loop for one item. It reads Application.Current.Dispatcher without checking, so it
        /// needs a running WPF application. veItem must be non-null because CloneComplete is called
        /// on it directly.
        /// </summary>
        public List<VEItemMacroUI> GetResult(List<IVEMacro> macros, VEItemUI veItem)
        {
            if (!macros.All(X => X is VEMacroBase))
                throw new InvalidOperationException("This macro is not inherited from VEMacroBase");

            if (_engine.AnalyseId < 0)
            {
                throw new InvalidOperationException("AnalyseId is not set properly");
            }

            List<VEMacroBase> macrosBase = macros.Cast<VEMacroBase>().ToList();

            try
            {
                List<VEItemMacroUI> res = new List<VEItemMacroUI>();

                foreach (VEMacroBase macr in macrosBase)
                {
                    MacroExecutionArgs MacroMessageArgs = new MacroExecutionArgs();

                    MacroMessageArgs.Dispatcher = Application.Current.Dispatcher;

                    MacroMessageArgs.Macro = macr;

                    List<VEItemUI> veItems = new List<VEItemUI>() { veItem.CloneComplete() };
                    MacroExecute(macr, veItems, MacroMessageArgs, true);

                    // The list always holds exactly the one clone, so FirstOrDefault here never
                    // yields null.
                    VEItemMacroUI macroUI = veItems.FirstOrDefault().Children.FirstOrDefault() as VEItemMacroUI;

                    if (macroUI != null)
                        res.Add(macroUI);
                }

                return res;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Returns one FilterItem per PBL item of the current analysis, ordered by name. The result
        /// is an empty list when there are none.
        /// </summary>
        public List<FilterItem> GetAllPBLNamesForMacroPropertyGrid()
        {
            List<FilterItem> lst = new List<FilterItem>();

            using (SqlConnection sqlconn = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                // The analysis id is put into the table name, so AnalyseId 12 reads
                // [dbo].[VeItem_12]. Only the item-type filter goes in as a SQL parameter. NOLOCK
                // lets the read see uncommitted rows.
                string sqlstr = string.Format(@"SELECT VI.Id, VI.Name, VI.Fullname
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            WHERE VI.VeItemType_Id = @pblType
                            ORDER BY VI.Name", _engine.AnalyseId);

                sqlconn.Open();

                using (SqlCommand cmd = sqlconn.CreateCommand())
                {
                    cmd.Parameters.Add(new SqlParameter("pblType", (int)VEItemType.PBPbl));
                    cmd.CommandText = sqlstr;

                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                FilterItem fltitem = new FilterItem();
                                // Id is numeric in the query but stored as text in FilterItem
                                // through Convert.ToString.
                                fltitem.Id = Convert.ToString(reader["Id"]);
                                fltitem.Value = Convert.ToString(reader["Name"]);
                                fltitem.FullName = Convert.ToString(reader["FullName"]);
                                lst.Add(fltitem);
                            }
                        }
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// Reads SourceCodeParsed by row id from the analysis-specific table. Convert.ToString
        /// turns both a missing row (null) and a database NULL (DBNull) into an empty string.
        /// </summary>
        public string GetSourceCode(Int32 SourceCodeExtractedId)
        {
            string sqlstr = "SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_" + _engine.AnalyseId.ToString() + "] WHERE [Id] = @SourceCodeExtractedId";

            using (SqlConnection sqlconn = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                sqlconn.Open();

                using (SqlCommand cmd = sqlconn.CreateCommand())
                {
                    cmd.Parameters.Add(new SqlParameter("SourceCodeExtractedId", SourceCodeExtractedId));
                    cmd.CommandText = sqlstr;

                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Items with SourceCodeExtractedId of zero or less return an empty string and never open a
        /// connection.
        /// </summary>
        public string GetSourceCode(VEItemUI VeItem)
        {
            if (VeItem.SourceCodeExtractedId <= 0)
            {
                return string.Empty;
            }
            else
            {
                string sqlstr = "";

                using (SqlConnection sqlconn = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    sqlconn.Open();

                    using (SqlCommand cmd = sqlconn.CreateCommand())
                    {
                        cmd.Parameters.Add(new SqlParameter("@SourceCodeExtractedId", VeItem.SourceCodeExtractedId));
                        sqlstr = @"SELECT SourceCodeParsed 
                                        FROM [dbo].[SourceCodeExtracted_{0}] WITH (NOLOCK)
                                        WHERE [Id] = @SourceCodeExtractedId";

                        cmd.CommandText = String.Format(sqlstr, _engine.AnalyseId);
                        // ToString is called on the scalar directly. A database NULL gives an
                        // empty string, but a missing row returns null and throws
                        // NullReferenceException here.
                        string res = cmd.ExecuteScalar().ToString();
                        return res;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stored source of an item from the analysis given by analyseId, where -1 means
        /// the engine's current analysis. For item types listed in containerTypes, it returns just
        /// the item's span and sets isActualSourceCode to true. For all other types it returns the
        /// whole stored text and sets the flag to false.
        /// </summary>
        public string GetActualSourceCode(VEItemUI VeItem, out bool isActualSourceCode, int analyseId = -1)
        {
            if (VeItem.SourceCodeExtractedId <= 0)
            {
                isActualSourceCode = false;
                return string.Empty;
            }
            else
            {

                using (SqlConnection sqlconn = new SqlConnection(_engine.ProjectDatabaseCS))
                {
                    sqlconn.Open();

                    // The default of -1 is swapped for _engine.AnalyseId only after the connection
                    // opens; any other value, including other negatives, is used as given.
                    if (analyseId == -1)
                    {
                        analyseId = _engine.AnalyseId;
                    }

                    using (SqlCommand cmd = sqlconn.CreateCommand())
                    {
                        var sqlstr = $@"SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{analyseId}] WITH (NOLOCK) WHERE [Id] = @SourceCodeExtractedId";
                        cmd.Parameters.Add(new SqlParameter("@SourceCodeExtractedId", VeItem.SourceCodeExtractedId));
                        cmd.CommandText = sqlstr;

                        string sourceCode = cmd.ExecuteScalar().ToString();
                        string finalSourceCode = string.Empty;

                        if (containerTypes.Contains(VeItem.Type))
                        {
                            isActualSourceCode = true;
                            // EndIndex is inclusive, which is why 1 is added. For example,
                            // StartIndex 10 and EndIndex 19 give length 9, and Substring(10, 10)
                            // returns characters 10 through 19. Indexes outside the text make
                            // Substring throw.
                            int length = VeItem.EndIndex - VeItem.StartIndex;
                            finalSourceCode = sourceCode.Substring(VeItem.StartIndex, length + 1);
                        }
                        else
                        {
                            isActualSourceCode = false;
                            finalSourceCode = sourceCode;
                        }

                        // Trailing '\0' characters are cut from the text before it is returned.
                        return finalSourceCode?.TrimEnd('\0') ?? string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Get VELanguage Code Rules Summary
        /// </summary>
        /// <param name="velanguage">VELanguage</param>
        /// <returns>Code rules summary</returns>
        public VECodeRulesSummary GetCodeRulesSummary(VELanguage velanguage)
        {
            // The read methods for summaries all refuse to run until an analysis is loaded in
            // Engine.
            if (!Engine.HasAnalyseLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            }
            // The choice of summary depends on the language and the loaded engine state, which the
            // manager reads.
            return VECodeRulesSummaryManager.GetCodeRulesSummary(Engine, velanguage);
        }

        /// <summary>
        /// Get a summary of each code rules analysis
        /// </summary>
        /// <param name="velanguage">VELanguage</param>
        /// <returns>Code rules summary's history</returns>
        public List<VECodeRulesSummary> GetCodeRulesSummaryHistory(VELanguage velanguage)
        {
            if (!Engine.HasAnalyseLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            }
            return VECodeRulesSummaryManager.GetCodeRulesSummaryHistory(Engine, velanguage);
        }


        /// <summary>
        /// Get all code rules summary, filter per application
        /// </summary>
        /// <param name="velanguage">VELanguage</param>
        /// <returns>Code rules summary's history</returns>
        public List<VECodeRulesSummary> GetCodeRulesSummaryHistoryPerApplication(VELanguage velanguage, VEItemUI currentSelectedVEItem)
        {
            if (!Engine.HasAnalyseLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            }
            // currentSelectedVEItem is passed on unchanged; the manager uses it to limit the
            // history to an application.
            return VECodeRulesSummaryManager.GetCodeRulesSummaryHistoryPerApplication(Engine, velanguage, currentSelectedVEItem);
        }

        /// <summary>
        /// Get the code rules summary of an application
        /// </summary>
        /// <param name="velanguage">VELanguage</param>
        /// <returns>Code rules summary</returns>
        public VECodeRulesSummary GetCodeRulesSummaryForApplication(VELanguage velanguage, VEItemUI applicationItem)
        {
            if (!Engine.HasAnalyseLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            }
            // Same guard as above; applicationItem names the application whose summary the manager
            // returns.
            return VECodeRulesSummaryManager.GetCodeRulesSummaryForApplication(Engine, velanguage, applicationItem);
        }

        /// <summary>
        /// Create the code rules summary for the scan
        /// </summary>
        public void CreateCodeRulesSummary(VECodeRuleAnalysisSettings codeRuleAnalysisSettings, IVEProgress secondary)
        {
            // Unlike the read methods, this one does no loaded-analysis check and passes the
            // manager only the project connection string.
            VECodeRulesSummaryManager.CreateCodeRulesSummary(Engine.ProjectDatabaseCS, codeRuleAnalysisSettings, secondary);
        }

        /// <summary>
        /// Create the code rules summary of each selected application item for the scan
        /// </summary>
        public void CreateCodeRulesSummaryPerApplication(VECodeRuleAnalysisSettings codeRuleAnalysisSettings, List<VEItemUI> applicationNodes, IVEProgress secondary)
        {
            // Calls the manager once per application node, in list order, sharing the same
            // settings and progress object. An empty list does nothing.
            foreach (VEItemUI appNode in applicationNodes)
            {
                VECodeRulesSummaryManager.CreateCodeRulesSummaryPerApplication(Engine.ProjectDatabaseCS, codeRuleAnalysisSettings, appNode, secondary);
            }
        }
    }
}
