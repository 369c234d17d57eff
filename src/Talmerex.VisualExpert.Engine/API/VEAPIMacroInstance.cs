/*
 * Runs the engine's macros against selected items, keeps their saved parameters, and pushes
 * engine-wide comparison settings into the shared macro list. GetMacros filters
 * VEMacroManager.Macros down to those that fit every selected item and sorts them. MacroExecute
 * then hands each chosen macro to MacroExecuteCore. That method clones the macro, inserts a result
 * node under the target item and starts an Executor on a shared task factory. Parameters are
 * stored in two ways: as Base64 JSON in the current project's repository under "Macro_Parameters_"
 * plus the macro id, or as raw UTF-8 JSON rows per user in the MacroParameters table.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using VE = Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Common.Tools;
using System.Data;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Engine.Macro;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Windows.Threading;
using System.Security.AccessControl;


namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// This class manages the macro (execution, security, and compatibility with VEItem)
    /// </summary>
    public sealed partial class VEAPIMacroInstance
    {
        private Version _parserVersionMin = new Version(2, 3);
        private VEEngine _engine = null;

        /// <summary>
        /// Counts executions of macros that cannot run on the root; it is only incremented in
        /// MacroExecuteCore, and its value decides when tracking events are sent.
        /// </summary>
        private int macroExecutionCount;
        /// <summary>
        /// Display icon types filled in by the constructor and fixed after construction.
        /// </summary>
        private HashSet<VEDisplayIconType> _findSourceCode = new HashSet<VEDisplayIconType>();
        /// <summary>
        /// Item types filled in by the constructor; a subset of containerTypes.
        /// </summary>
        private HashSet<VEItemType> _blockContainers = new HashSet<VEItemType>();
        /// <summary>
        /// Returns the live set rather than a copy, so a caller that adds to it changes what this
        /// instance holds.
        /// </summary>
        public HashSet<VEItemType> ContainerType { get { return containerTypes; } }
        private HashSet<VEItemType> containerTypes = new HashSet<VEItemType>();
        /// <summary>
        /// Created once in the constructor and passed to every Executor, so all macro executions
        /// share one VETaskScheduler.
        /// </summary>
        private System.Threading.Tasks.TaskFactory macroTaskFactory;

        /// <summary>
        /// Indicates whether the debug mode is enabled
        /// </summary>
        private static bool IsDebuggerAttached
        {
            // Reads VEDebugConfig.IsDebugMode; no check for an actual attached debugger is made
            // here.
            get
            {
                return VEDebugConfig.IsDebugMode;
            }
        }

        #region Constructor
        internal VEAPIMacroInstance(VEEngine engine)
        {
            _engine = engine;

            #region IconType containing code
            _findSourceCode.Add(VEDisplayIconType.Package);
            _findSourceCode.Add(VEDisplayIconType.Function);
            _findSourceCode.Add(VEDisplayIconType.DB_Procedure);
            _findSourceCode.Add(VEDisplayIconType.View);
            _findSourceCode.Add(VEDisplayIconType.TABLE_ANALYZED);
            #endregion

            #region VEItem's type can be block container
            // VEItemType
            _blockContainers.Add(VEItemType.PBEvent);    //544
            _blockContainers.Add(VEItemType.PBFunction);   //530
            _blockContainers.Add(VEItemType.PL_Procedure);   //5009
            _blockContainers.Add(VEItemType.PL_ProcedureBody); //5028
            _blockContainers.Add(VEItemType.PL_Function);   //5006
            _blockContainers.Add(VEItemType.PL_FunctionBody); // 5027
            _blockContainers.Add(VEItemType.PL_Package); //5007
            _blockContainers.Add(VEItemType.PL_PackageBody); //5008
            _blockContainers.Add(VEItemType.TS_Procedure); // 7010
            _blockContainers.Add(VEItemType.TS_ProcedureBody); // 7028
            _blockContainers.Add(VEItemType.TS_Function); // 7027
            _blockContainers.Add(VEItemType.TS_FunctionBody); // 7029
            _blockContainers.Add(VEItemType.TS_Trigger); // 7015
            #endregion

            containerTypes.Add(VEItemType.PBFunction);   //530
            containerTypes.Add(VEItemType.PBEvent);    //544
            containerTypes.Add(VEItemType.PB_SQL); //1010
            containerTypes.Add(VEItemType.PL_Trigger); //5012
            containerTypes.Add(VEItemType.PL_Procedure);   //5009
            containerTypes.Add(VEItemType.PL_ProcedureBody); //5028
            containerTypes.Add(VEItemType.PL_Function);   //5006
            containerTypes.Add(VEItemType.PL_FunctionBody); // 5027
            containerTypes.Add(VEItemType.PL_Package); //5007
            containerTypes.Add(VEItemType.PL_PackageBody); //5008
            containerTypes.Add(VEItemType.PL_View);  //5047
            containerTypes.Add(VEItemType.PL_SQL);  //5048
            containerTypes.Add(VEItemType.PL_Cursor); // 5020
            containerTypes.Add(VEItemType.TS_Trigger); // 7015
            containerTypes.Add(VEItemType.TS_Procedure); // 7010
            containerTypes.Add(VEItemType.TS_ProcedureBody); // 7028
            containerTypes.Add(VEItemType.TS_Function); // 7027
            containerTypes.Add(VEItemType.TS_FunctionBody); // 7029
            containerTypes.Add(VEItemType.TS_View); // 7007
            containerTypes.Add(VEItemType.TS_SQL); // 7026
            containerTypes.Add(VEItemType.CS_Method); // 8017

            // Every macro run started by this instance is queued on this scheduler through
            // macroTaskFactory.
            TaskScheduler tc = new VETaskScheduler(10);
            macroTaskFactory = new TaskFactory(tc);
            // Runs at the end of construction, before any MacroExecuteCore call can increment
            // macroExecutionCount.
            GetMacroExecutionCount();
        }
        #endregion

        /// <summary>
        /// Engine
        /// </summary>
        internal VEEngine Engine { get { return _engine; } }
        
        /// <summary>
        /// Parser Minimum Version supported by API
        /// </summary>
        public Version ParserVersionMin { get { return _parserVersionMin; } }

        /// <summary>
        /// Return all macros
        /// </summary>
        public List<VEMacroBase> GetAllMacros()
        {
            // Returns the manager's own list, not a copy, so changes made to it by callers affect
            // every user of VEMacroManager.Macros.
            return VEMacroManager.Macros;
        }

        /// <summary>
        /// Removes the project repository entry written by the Base64 path of SaveMacroParameters;
        /// MacroParameters table rows are not touched. Failures are only traced.
        /// </summary>
        public void DeleteMacroParametersFromDB(string macroId)
        {
            try
            {
                Engine.CurrentProject.DeleteRepositoryInfo("Macro_Parameters_" + macroId);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Save Parameters for a Macro (database in most of the case)
        /// </summary>
        public void SaveMacroParameters(VEMacroBase.VEMacroSave macroSave, string macroId, bool SaveInDb)
        {
            try
            {
                // The whole VEMacroSave, including the ShowParametersEachTimeMacroCall flag, is
                // written as compact JSON in UTF-8.
                string jsonString = JsonConvert.SerializeObject(macroSave, Newtonsoft.Json.Formatting.None);
                Byte[] bytes = Encoding.UTF8.GetBytes(jsonString);

                VEMacroBase macro;

                // true stores Base64 text in the current project's repository, which
                // ProjectChanged reads back; false delegates to the two-argument overload, which
                // stores a per-user row in the master database.
                if (SaveInDb)
                {
                    string saveString = System.Convert.ToBase64String(bytes);
                    Engine.CurrentProject.SetRepositoryInfo("Macro_Parameters_" + macroId, saveString);
                }
                else
                {
                    SaveMacroParameters(macroSave, macroId);
                }
                // The in-memory macro is updated only after the store succeeds; if serialization
                // or the store throws, the catch skips this and the caller is not told.
                macro = VEMacroManager.Macros.FirstOrDefault(x => x.Id == macroId);
                if (macro != null)
                {
                    macro.SetMacroParam(macroSave.Parameters);
                    macro.ShowParametersEachTimeMacroCall = macroSave.ShowParametersEachTimeMacroCall;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        
        /// <summary>
        /// Save Parameters for a macro (database)
        /// </summary>
        public void SaveMacroParameters(VEMacroBase.VEMacroSave macroSave, string macroId)
        {
            try
            {
                // A null Parameters throws here, and that ends in the catch with nothing saved.
                Type paramType = macroSave.Parameters.GetType();

                string jsonString = JsonConvert.SerializeObject(macroSave, Newtonsoft.Json.Formatting.None);
                Byte[] bytes = Encoding.UTF8.GetBytes(jsonString);

                int userId = Engine.VESession.UserId;
                // Each call opens and disposes its own context, so rows are read and written in a
                // single short unit of work.
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    
                    // check if exists
                    MacroParameter pm = context.MacroParameters.FirstOrDefault(x => x.UserId == userId && x.MacroId == macroId);
                    if (pm != null)
                    {
                        pm.Data = bytes;
                        pm.UpdatedDate = DateTime.UtcNow;
                    }
                    else
                    {
                        MacroParameter macroParameter = new MacroParameter()
                        {
                            MacroId = macroId,
                            ParamType = paramType.ToString(),
                            UserId = userId,
                            Data = bytes,
                            CreatedDate = DateTime.UtcNow
                        };

                        context.MacroParameters.Add(macroParameter);
                    }
                    
                    // One SaveChanges covers both the update and the insert branch.
                    context.SaveChanges();
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Return the macro parameters saved in database
        /// </summary>
        public VEMacroBase.VEMacroSave GetMacroParameterFromDB(int userId, string macroId)
        {
            // Stays null when no row matches the user and macro, or when reading or deserializing
            // fails, so callers must handle null.
            VEMacroBase.VEMacroSave result = null;
            try
            {
                
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    MacroParameter p = context.MacroParameters.FirstOrDefault(x => x.UserId == userId && x.MacroId == macroId);
                    if (p != null)
                    {
                        // Row data is plain UTF-8 JSON bytes, unlike the repository path, which
                        // adds a Base64 layer.
                        string serData = Encoding.UTF8.GetString(p.Data);
                        result = JsonConvert.DeserializeObject<VEMacroBase.VEMacroSave>(serData);
                    }

                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Load macros saved in database
        /// </summary>
        public void LoadMacroParameters()
        {
            // The try wraps the whole loop, so an exception from one macro's LoadMacroParameters
            // stops loading for all macros after it.
            try
            {
                List<VEMacroBase> macros = GetAllMacros();
                foreach (VEMacroBase mb in macros)
                {
                    mb.LoadMacroParameters(Engine);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void ProjectChanged(Project project)
        {
            try {
            // Only macros implementing VEISaveParameterDBMacro keep their parameters in the
            // project repository, so only they are refreshed when the project changes.
            List<VEMacroBase> list = VEMacroManager.Macros.FindAll(X => X is VEISaveParameterDBMacro);
            foreach (VEMacroBase macroDb in list)
            {
                // Reads from Engine.CurrentProject; null or empty data means nothing was saved,
                // and that macro keeps its current parameters.
                string saveString = Engine.CurrentProject.GetRepositoryData("Macro_Parameters_" + macroDb.Id);
                if (!string.IsNullOrEmpty(saveString))
                {
                    // Malformed Base64 throws FormatException, which the outer catch traces, and
                    // no further macros are refreshed.
                    Byte[] bytes = System.Convert.FromBase64String(saveString);
                    VEMacroBase.VEMacroSave mSave = GetMacroSavedFromBytes(bytes, macroDb.Id);
                    if (mSave != null)
                    {
                        macroDb.ShowParametersEachTimeMacroCall = mSave.ShowParametersEachTimeMacroCall;
                        macroDb.SetMacroParamJSON(mSave);
                    }
                }
            }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Decodes a repository payload in the current JSON format, or falls back to the older
        /// binary format and migrates it. Returns null when neither format can be read.
        /// </summary>
        private VEMacroBase.VEMacroSave GetMacroSavedFromBytes(Byte[] bytes, string macroId)
        {
            VEMacroBase.VEMacroSave resultObj = null;

            try
            {
                // Any JSON failure is swallowed so that the binary fallback below gets a chance.
                resultObj = JsonConvert.DeserializeObject<VEMacroBase.VEMacroSave>(Encoding.UTF8.GetString(bytes));
            }
            catch
            {
                
            }
            // previous save format
            if (resultObj == null)
            {
                // Bytes that are not valid JSON are read with the binary deserializer, then
                // re-saved as Base64 JSON under the same key, so the next load takes the JSON
                // path.
                try
                {
                    resultObj = VESerializeHelper.BinaryDeserialize<VEMacroBase.VEMacroSave>(bytes);
                    string jsonString = JsonConvert.SerializeObject(resultObj, Newtonsoft.Json.Formatting.None);

                    Byte[] bytes2 = Encoding.UTF8.GetBytes(jsonString);
                    string saveString = System.Convert.ToBase64String(bytes2);
                    Engine.CurrentProject.SetRepositoryInfo("Macro_Parameters_" + macroId, saveString);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            return resultObj;
        }

        /// <summary>
        /// Set the Compare Analysis ID to  Macro comparaison in available in the current engine
        /// </summary>
        public void SetCompareAnalysisId()
        {
            List<VEMacroBase> _macros = VEMacroManager.Macros;
            List<IVEMacroComparaison> iVEComp = _macros.OfType<IVEMacroComparaison>().ToList();
            // Writes to the shared macro instances, so the id stays in effect for every later
            // GetMacros and execution until it is set again.
            iVEComp.ForEach(x => x.CompareAnalyseId = Engine.CompareAnalysisId);
        }
        /// <summary>
        /// Set First Code Source for Compare Source macros
        /// </summary>
        public void SetCodeCompareList()
        {
            List<VEMacroBase> _macros = VEMacroManager.Macros;
            List<VEICompareSourcesExecution> iVEComp = _macros.OfType<VEICompareSourcesExecution>().ToList();
            // Hands every source-comparison macro the engine's current SourceComparisonList.
            iVEComp.ForEach(x => x.SourceComparisonList = Engine.SourceComparisonList);
        }

        /// <summary>
        /// Return all compatible macros for the select VE Item
        /// </summary>
        public List<IVEMacro> GetMacros(List<VEItemUI> veItemsSelected, bool excludeWebMacro = false)
        {
            // An empty selection returns no macros before any shared state is touched.
            if(veItemsSelected.Count == 0)
            {
                return new List<IVEMacro>();
            }
            List<VEMacroBase> _macros = VEMacroManager.Macros;
            // A working copy, so the removals below never change VEMacroManager.Macros.
            List<VEMacroBase> macrosFiltered = new List<VEMacroBase>(_macros);

            List<IVEMacroComparaison> iVEComp = _macros.OfType<IVEMacroComparaison>().ToList();
            // Assigned before filtering, so any compatibility check or InitDisplayMacro call that
            // reads the comparison id sees the engine's current value.
            iVEComp.ForEach(x => x.CompareAnalyseId = Engine.CompareAnalysisId);

            foreach (VEItemUI veItem in veItemsSelected)
            {
                // Removing per item leaves only the intersection: a macro survives only if
                // CanSupportedVeItem is true for every selected item.
                List<VEMacroBase> listToRemove = macrosFiltered.FindAll(X => !X.CanSupportedVeItem(veItem));
                listToRemove.ForEach(X => macrosFiltered.Remove(X));

                if(excludeWebMacro == true)
                {
                    // Runs again for each item, but after the first pass there is nothing left to
                    // remove.
                    List<VEMacroBase> removeExternalExecMacroList = macrosFiltered.FindAll(x => x.IsSupportedOnWeb == false);
                    removeExternalExecMacroList.ForEach(X => macrosFiltered.Remove(X));
                }               
            }

            if (veItemsSelected.Count > 1)
            {
                // not exist multiple selected but macro exist with isSingleSelectionMacro = true
                List<VEMacroBase> removeMacroList = macrosFiltered.FindAll(x => x.IsSingleSelectionMacro == true);
                removeMacroList.ForEach(X => macrosFiltered.Remove(X));
            }

            // Runs only on the macros that survived filtering, with the full selection.
            macrosFiltered.ForEach(X => X.InitDisplayMacro(veItemsSelected));

            // Sorts by ascending Priority; for example, macros with priorities 3 and 1 are
            // returned with the priority-1 macro first.
            macrosFiltered.Sort((X, Y) => X.Priority - Y.Priority);

            return new List<IVEMacro>(macrosFiltered);
        }

        public void MacroExecute(
            Talmerex.VisualExpert.Common.Model.IVEMacro macro,
            List<VEItemUI> items,
            MacroExecutionArgs args,
            bool executeInSync = false)
        {
            // Nothing runs for an empty list, and no error item is added.
            if (items.Count == 0) return;

            // Export and multiple-item macros run once, with the first item as the node that
            // receives the result and the full list passed in. Every other macro runs once per
            // item.
            if (macro is VEIExportMacro || macro is VEIMultipleItemsSupported)
            {
                var item = items.First();
                MacroExecuteCore(macro, item, items, args, executeInSync);
            }
            else
            {
                var errors = new List<VEItemUI>();
                items.ForEach(X =>
                {
                    // The result node goes under the item itself unless the item was shown inside
                    // a diagram, in which case it goes under the diagram's container. The
                    // container link is reset after it is read.
                    var containerITem = X;

                    // If file to export is items in a diagram
                    if (X.DiagramContainerTreeViewItem != null)
                    {
                        containerITem = X.DiagramContainerTreeViewItem;
                        X.ResetDiagramContainerTreeViewItem();
                    }
                    // A one-item list per run: MacroExecuteCore appends Cancel or Error items to
                    // it, so anything after index 0 is an error for this item.
                    var temps = new List<VEItemUI>();
                    temps.Add(X);
                    MacroExecuteCore(macro, containerITem, temps, args, executeInSync);
                    // Errors are collected here and added to items only after ForEach ends,
                    // because changing a List while List.ForEach runs over it throws
                    // InvalidOperationException.
                    errors.AddRange(temps.Skip(1));
                });
                items.AddRange(errors);
            }
        }

        private void MacroExecuteCore(
            Talmerex.VisualExpert.Common.Model.IVEMacro macro,
            VEItemUI target,
            List<VEItemUI> items,
            MacroExecutionArgs args,
            bool executeInSync)
        {
            try
            {
                // A macro that is not a VEMacroBase fails this cast, and the catch below turns
                // that into an Error item.
                VEMacroBase macroBase = (VEMacroBase)macro;
                // Each execution works on its own clone, so parameter checks and execution state
                // do not leak into the shared instance in VEMacroManager.Macros.
                macroBase = macroBase.Clone();
                
                macroBase.CheckParameters();

                VEItemMacroUI macroUI = new VEItemMacroUI((IVEMacro)macroBase);
            macroUI.IsExpanded = true;
            macroUI.Name = macro.Name;

                if (Engine.VESession.ApplicationType == VEApplicationType.WinConsole)
                {
                    // Only WinConsole links the shared macro's CancelToken to this result node's
                    // token. Other application types keep whatever token the macro already had,
                    // and the Executor below receives that token.
                    macro.CancelToken = macroUI.CancelToken;
                }

                // A result node with no items removes itself unless the macro asks to be shown on
                // empty results.
                macroUI.AutoDelete = !macroBase.ShowIfEmptyResult;

                if(macro is VEICompareSourcesExecution)
                {
                    macroUI.Name = "Comparing " + macroUI.Name;
                }
                else if (macro is IVEMacroComparaison) // VEIMacroCompare
                {
                    // The analysis name is added only when it differs from the default "Analysis"
                    // plus id. For example, with id 5 and name "Analysis5" the suffix is " with
                    // Analysis 5", while with name "Baseline" it becomes " with Analysis 5
                    // (Baseline)".
                    string key = "Analysis" + target.CompareAnalysisId;
                    // if it is not the last analysis analysis, displayed in macro item name the comparisonId and the comparison name 
                    if (key != Engine.CompareAnalysisName)
                        macroUI.Name += " with Analysis " + Engine.CompareAnalysisId + " (" + Engine.CompareAnalysisName + ")";
                    else
                        macroUI.Name += " with Analysis " + Engine.CompareAnalysisId;
                }

                if (macro is VEILimitDisplayItemsMacro)
                {
                    int limitTopNb = ((VEILimitDisplayItemsMacro)macro).NBLimitedDisplay();
                    // A limit of zero or less leaves the name as it is; a limit of 50 turns "X"
                    // into "Top 50 X".
                    if (limitTopNb > 0)
                    {
                        macroUI.Name = string.Format("Top {0} {1}", limitTopNb, macroUI.Name);
                    }
                }

                if (macro is VEICalledTreeHierarchyExecution)
                {
                    macroUI.Name += string.Format(VEResourceManagerHelper.GetResourceValue("VEM_DepthLimit_Message"),  ((VEICalledTreeHierarchyExecution)macro).MaxDepth );
                }

                // The Executor receives the clone, the target, the items list that collects
                // errors, and the engine's current database connection and analysis id.
                var module = new VEItemMacroUI.Executor(Engine, macroTaskFactory, macroBase, target, items, args, macro.CancelToken, Engine.ProjectDatabaseCS, Engine.AnalyseId);
                macroUI.SetExecutor(module);
                // With no dispatcher the node is inserted on the calling thread. Otherwise the
                // insert and expand run on the dispatcher synchronously, because Invoke waits for
                // them. In both cases the mapping is recorded after the insert.
                if (args.Dispatcher == null)
                {
                    // Index 0 puts the newest result first among the target's children.
                    target.Children.Insert(0, macroUI);
                    args.AddResultTargetMapping(macroUI, target);
                }
                else
                {
                    args.Dispatcher.Invoke((Action)(() =>
                    {
                        target.Children.Insert(0, macroUI);
                        target.IsExpanded = true;
                    }),
                        System.Windows.Threading.DispatcherPriority.Normal);

                    args.AddResultTargetMapping(macroUI, target);
                }
                // WebConsole always runs synchronously without a dispatcher, whatever
                // executeInSync says.
                if (Engine.VESession.ApplicationType == VEApplicationType.WebConsole)
                {
                    module.ExecuteSynchronouslyWithoutDispatcher();
                }
                else if (executeInSync)
                {
                    module.ExecuteSynchronously();
                }
                else
                {
                    module.Execute();
                }

                if (!macroBase.CanExecuteOnTheRoot)
                {
          // The counter goes up before any check, so the thresholds below apply to the new value.
          macroExecutionCount++;
          // Counts 1 through 19 are each tracked and written to the count file. From 20 on, only
          // multiples of ten are: 20, 30 and 40 are tracked, 25 is not.
          if (macroExecutionCount < 20)
          {
            VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_UseCases, $"VE_NumberOfMacroExecuted|{macroExecutionCount}", false);
            UpdateMacroExecutionCountFile(macroExecutionCount);
          }
          else
          {
            if(macroExecutionCount % 10 == 0)
            {
              VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_UseCases, $"VE_NumberOfMacroExecuted|{macroExecutionCount}", false);
              UpdateMacroExecutionCountFile(macroExecutionCount);
            }
          }
        }
            }
            catch (OperationCanceledException)
            {
                // A cancellation becomes a plain item appended to items; in the per-item path of
                // MacroExecute that list is the temporary one, so the item is reported as an error
                // for that item.
                VEItemUI ret = new VEItemUI();
                ret.Name = "Operation Canceled";
                ret.DescriptionDisplay = "This execution is canceled";
                items.Add(ret);
            }
            catch (Exception ex)
            {
                // A wrapped OperationCanceledException, or a message containing the given text, is
                // also treated as a cancellation and not shown as an error.
                if (ex.InnerException is OperationCanceledException || ex.Message.Contains("Operation cancelled by user"))
                {
                    VEItemUI ret = new VEItemUI();
                    ret.Name = "Operation Canceled";
                    ret.DescriptionDisplay = "This execution is canceled";
                    items.Add(ret);
                }
                else
                {
                    VEItemUI ret = new VEItemUI();
                    ret.Name = "Error";
                    // Line breaks are flattened and the text is cut to 150 characters for the
                    // one-line description. For example, a 400-character message shows its first
                    // 150 characters, and the full text stays in the tooltip.
                    string message = ex.Message.Replace(Environment.NewLine, " ");
                    int l = message.Length;
                    ret.DescriptionDisplay = message.Substring(0, Math.Min(l,150));
                    ret.ToolTip = ex.Message;
                    ret.Type = VEItemType.Error;
                    ret.TemplateOption = VEItemTemplateOptions.RedDescription;
                    items.Add(ret);
                }
            }
        }

        /// <summary>
        /// Clean up old naming conventions macros that are not used anymore
        /// </summary>
        internal void CleanUpNamingConventionsMacroParameters()
        {
            try
            {
                // Each call deletes the project repository entry for the given macro id through
                // Engine.Macro. DeleteMacroParametersFromDB catches its own errors, so a failure
                // on one id does not stop the others.
                Engine.Macro.DeleteMacroParametersFromDB("PB_GetUnnamedControlsAtRootItems");
                Engine.Macro.DeleteMacroParametersFromDB("PL_GetIdentifiersNotFollowingNamingConventions");
                Engine.Macro.DeleteMacroParametersFromDB("TS_GetNamingConventions");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
