/*
 * Builds the code review section for a PL/SQL package in the documentation tree and exposes the
 * review results as lazily loaded listings. LoadData must run before FillData, because FillData
 * reads every check flag from the settings that LoadData stores. FillData adds one node for the
 * package and finds or creates six category nodes under it. Then, for each component kind whose
 * review settings are selected, it runs the macros of the enabled checks into those nodes. Each
 * listing property calls GetData on its first read with one or two macro names. It then keeps the
 * list in a field and returns that list on later reads.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview;


namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview  {

    /// <summary>
    /// PLSQL Package Review
    /// </summary>
    public class PlSqlPackageReviewData : VEDocDataTemplate, VEIDocGetData {

        /// <summary>
        /// Template identifier returned by Id. FillData passes the GlobalId of other review
        /// templates, such as DBProcedureReviewData, as filters, so templates are told apart by
        /// this kind of value.
        /// </summary>
        public static new VEDataTemplateType GlobalId = VEDataTemplateType.PlSqlPackageReviewData;

        #region Fields

        /// <summary>
        /// Cached results of the listing properties below. Each field stays null until its property
        /// is first read, and the getter's null check is what triggers loading.
        /// </summary>
        private List<VEItemListing> unusedTableListing;
        private List<VEItemListing> unusedViewListing;
        private List<VEItemListing> unusedProcedureListing;
        private List<VEItemListing> unusedFunctionListing;
        private List<VEItemListing> unusedTriggerListing;
        private List<VEItemListing> unusedSequenceListing;
        private List<VEItemListing> unusedTypeListing;

        /// <summary>
        /// Uncommented-script caches. Sequences and types have entries here, unlike the
        /// empty-method and unused-variable groups below.
        /// </summary>
        private List<VEItemListing> uncommentedScriptsProcedureListing;
        private List<VEItemListing> uncommentedScriptsFunctionListing;
        private List<VEItemListing> uncommentedScriptsTriggerListing;
        private List<VEItemListing> uncommentedScriptsSequenceListing;
        private List<VEItemListing> uncommentedScriptsTypeListing;

        /// <summary>
        /// Large-script caches cover procedures, functions, triggers and sequences, matching the
        /// large-script macros FillData runs.
        /// </summary>
        private List<VEItemListing> largeScriptsProcedureListing;
        private List<VEItemListing> largeScriptsFunctionListing;
        private List<VEItemListing> largeScriptsTriggerListing;
        private List<VEItemListing> largeScriptsSequenceListing;


        /// <summary>
        /// Empty-method caches exist for procedures, functions and triggers, the kinds that have an
        /// empty-method check in FillData.
        /// </summary>
        private List<VEItemListing> emptyProcedureListing;
        private List<VEItemListing> emptyFunctionListing;
        private List<VEItemListing> emptyTriggerListing;

        /// <summary>
        /// Naming-convention caches. Unlike the others, each is filled from two macros, a PL_ one
        /// and a TS_ one, joined into one list.
        /// </summary>
        private List<VEItemListing> unnamedProcedureListing;
        private List<VEItemListing> unnamedFunctionListing;
        private List<VEItemListing> unnamedTriggerListing;

        /// <summary>
        /// Unused-variable caches for procedures, functions and triggers, each filled from one PL_
        /// macro.
        /// </summary>
        private List<VEItemListing> unusedVariablesProceduresListing;
        private List<VEItemListing> unusedVariablesFunctionsListing;
        private List<VEItemListing> unusedVariablesTriggersListing;

        /// <summary>
        /// Set by LoadData from the context settings. It is null until LoadData has run, and
        /// FillData dereferences it on its first check.
        /// </summary>
        private CodeReviewDocumentationSettings _settings;
        #endregion

        #region Methods

        /// <summary>
        /// Returns a new instance without copying _settings or any cached listing. The clone
        /// therefore needs its own LoadData call before FillData can use it.
        /// </summary>
        public override VEIDocDataTemplate Clone() {
            return new PlSqlPackageReviewData();
        }

        /// <summary>
        /// Exposes the static GlobalId through the instance, so callers holding only the base type
        /// get the same value.
        /// </summary>
        public override VEDataTemplateType Id => GlobalId;

        /// <summary>
        /// Read from the inherited VEItem on every access, not cached.
        /// </summary>
        public string Name => VEItem.Name;

        /// <summary>
        /// Calls the base LoadData first, then casts the context settings. The cast throws
        /// InvalidCastException if cxt.Settings is a non-null object of another type.
        /// </summary>
        public override void LoadData(VEDocContext cxt) {
            base.LoadData(cxt);
            _settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }
        /// <summary>
        /// Adds a review node for the package under parentNode and fills its category children by
        /// running the macros the settings enable. Each enabled check calls ExecuteMacroWithFilter
        /// with four arguments: the item, a macro name, the GlobalId of the review template for
        /// that component kind, and the category node that receives the results.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode) {
            // Creates the node for this package item with the package review report type. All six
            // category nodes below hang from it.
            VEDocNode componentNode = parentNode.CreateNode(item, VEReportType.PlSqlPackageReviewReport, true);

            #region Unused Components

            // Reuses a child already named "Unused Components" and creates one only when there is
            // none. The new node's id is the HierarchyId with each "/" turned into "_" plus a
            // suffix, e.g. "A/B" gives "A_BUnusedComponents".
            VEDocNode unusedNode = componentNode.Children.FirstOrDefault(x => x.Name == "Unused Components");
            if (unusedNode == null) {
                unusedNode = componentNode.CreateNode("Unused Components", VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedComponents", 3);
            }

            // Tables and views get only the unused-component check. Both the kind's Selected flag
            // and its ShowUnusedComponent flag must be true.
            if (_settings.DBTableReviewSettings.Selected && _settings.DBTableReviewSettings.ShowUnusedComponent) {
                cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedTables", DBTableReviewData.GlobalId, unusedNode);
            }

            if (_settings.DBViewReviewSettings.Selected && _settings.DBViewReviewSettings.ShowUnusedComponent) {
                cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedViews", DBViewReviewData.GlobalId, unusedNode);
            }

            #endregion Unused Components

            #region Uncommented Scripts

            // Same find-or-create step as the unused node. The name searched for is the same text
            // passed to CreateNode, so changing one without the other stops the existing node from
            // being found.
            VEDocNode scriptsNode = componentNode.Children.FirstOrDefault(x => x.Name == "Uncommented Scripts");
            if (scriptsNode == null) {
                scriptsNode = componentNode.CreateNode("Uncommented Scripts", VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UncommentedScripts", 3);
            }

            #endregion Uncommented Scripts


            #region Large Scripts

            // Large-script node, found or created as above. It is created even when no component
            // kind enables the large-script check.
            VEDocNode largeScriptsNode = componentNode.Children.FirstOrDefault(x => x.Name == "Large Scripts");
            if (largeScriptsNode == null) {
                largeScriptsNode = componentNode.CreateNode("Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "LargeScripts", 3);
            }

            #endregion Large Scripts

            #region Empty methods

            // Empty-method node. Only the procedure, function and trigger sections send results to
            // it.
            VEDocNode emptyMethodsNode = componentNode.Children.FirstOrDefault(x => x.Name == "Empty Methods");
            if (emptyMethodsNode == null) {
                emptyMethodsNode = componentNode.CreateNode("Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "EmptyMethods", 3);
            }
            #endregion Empty methods

            #region Unused Variables

            // Unused-variable node. It shares the unused-component icon but has its own name and
            // id suffix.
            VEDocNode unusedVariablesNode = componentNode.Children.FirstOrDefault(x => x.Name == "Unused Variables");
            if (unusedVariablesNode == null) {
                unusedVariablesNode = componentNode.CreateNode("Unused Variables", VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedVariables", 3);
            }

            #endregion Unused Variables

            #region Naming Conventions

            // Naming-convention node. It is created before the per-kind sections, because those
            // sections pass it to the naming macros.
            VEDocNode namingConventionsNode = componentNode.Children.FirstOrDefault(x => x.Name == "Naming Conventions");
            if (namingConventionsNode == null) {
                namingConventionsNode = componentNode.CreateNode("Naming Conventions", VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventions", 3);
            }

            #endregion Naming Conventions

            #region Procedures

            // Nothing runs for procedures unless DBProcedureReviewSettings.Selected is true. Then
            // each Show flag adds one macro, sending results to the matching category node created
            // above.
            if (_settings.DBProcedureReviewSettings.Selected) {
                if (_settings.DBProcedureReviewSettings.ShowUnusedComponent) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedProcedures", DBProcedureReviewData.GlobalId, unusedNode);
                }
                if (_settings.DBProcedureReviewSettings.ShowUncommentedScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsProcedure", DBProcedureReviewData.GlobalId, scriptsNode);
                }
                if (_settings.DBProcedureReviewSettings.ShowLargeScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsProcedure", DBProcedureReviewData.GlobalId, largeScriptsNode);
                }
                if (_settings.DBProcedureReviewSettings.ShowEmptyMethods) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyProcedures", DBProcedureReviewData.GlobalId, emptyMethodsNode);
                }
                if (_settings.DBProcedureReviewSettings.ShowUnusedVariables) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesProcedures", DBProcedureReviewData.GlobalId, unusedVariablesNode);
                }
                if (_settings.DBProcedureReviewSettings.ShowNamingConventions) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetProceduresNotFollowingNamingConventions", DBProcedureReviewData.GlobalId, namingConventionsNode);
                }
            }

            #endregion

            #region Functions

            // Functions have the same six checks as procedures, filtered by
            // DBFunctionReviewData.GlobalId.
            if (_settings.DBFunctionReviewSettings.Selected) {
                if (_settings.DBFunctionReviewSettings.ShowUnusedComponent) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedFunctions", DBFunctionReviewData.GlobalId, unusedNode);
                }
                if (_settings.DBFunctionReviewSettings.ShowUncommentedScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsFunction", DBFunctionReviewData.GlobalId, scriptsNode);
                }
                if (_settings.DBFunctionReviewSettings.ShowLargeScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsFunction", DBFunctionReviewData.GlobalId, largeScriptsNode);
                }
                if (_settings.DBFunctionReviewSettings.ShowEmptyMethods) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyFunctions", DBFunctionReviewData.GlobalId, emptyMethodsNode);
                }
                if (_settings.DBFunctionReviewSettings.ShowUnusedVariables) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesFunctions", DBFunctionReviewData.GlobalId, unusedVariablesNode);
                }
                if (_settings.DBFunctionReviewSettings.ShowNamingConventions) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetFunctionsNotFollowingNamingConventions", DBFunctionReviewData.GlobalId, namingConventionsNode);
                    // A second naming macro, the TS_ one, adds its function results to the same
                    // naming-convention node after the PL_ one.
                    cxt.ExecuteMacroWithFilter(item, "TS_GetFunctionsNotFollowingNamingConventions", DBFunctionReviewData.GlobalId, namingConventionsNode);
                }
            }

            #endregion

            #region Triggers

            // Triggers run the same six checks as procedures, with one naming macro, filtered by
            // DBTriggerReviewData.GlobalId.
            if (_settings.DBTriggerReviewSettings.Selected) {
                if (_settings.DBTriggerReviewSettings.ShowUnusedComponent) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedTriggers", DBTriggerReviewData.GlobalId, unusedNode);
                }
                if (_settings.DBTriggerReviewSettings.ShowUncommentedScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsTrigger", DBTriggerReviewData.GlobalId, scriptsNode);
                }
                if (_settings.DBTriggerReviewSettings.ShowLargeScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsTrigger", DBTriggerReviewData.GlobalId, largeScriptsNode);
                }
                if (_settings.DBTriggerReviewSettings.ShowEmptyMethods) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyTriggers", DBTriggerReviewData.GlobalId, emptyMethodsNode);
                }
                if (_settings.DBTriggerReviewSettings.ShowUnusedVariables) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesTriggers", DBTriggerReviewData.GlobalId, unusedVariablesNode);
                }
                if (_settings.DBTriggerReviewSettings.ShowNamingConventions) {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetTriggersNotFollowingNamingConventions", DBTriggerReviewData.GlobalId, namingConventionsNode);
                }
            }

            #endregion

            #region Sequences

            // Sequences run only the unused, uncommented-script and large-script checks. No other
            // Show flag of their settings is read here.
            if (_settings.DBSequenceReviewSettings.Selected) {
                if (_settings.DBSequenceReviewSettings.ShowUnusedComponent) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedSequences", DBSequenceReviewData.GlobalId, unusedNode);
                }
                if (_settings.DBSequenceReviewSettings.ShowUncommentedScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsSequence", DBSequenceReviewData.GlobalId, scriptsNode);
                }
                if (_settings.DBSequenceReviewSettings.ShowLargeScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsSequence", DBSequenceReviewData.GlobalId, largeScriptsNode);
                }
            }

            #endregion

            #region Types

            // Types run two checks, uncommented scripts first and then unused components, into
            // scriptsNode and unusedNode.
            if (_settings.DBTypeReviewSettings.Selected) {
                if (_settings.DBTypeReviewSettings.ShowUncommentedScripts) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsType", DBTypeReviewData.GlobalId, scriptsNode);
                }
                if (_settings.DBTypeReviewSettings.ShowUnusedComponent) {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedTypes", DBTypeReviewData.GlobalId, unusedNode);
                }
            }

            #endregion

        }

        #region Unused Components

        #region Unused Tables

        /// <summary>
        /// Unused Tables
        /// </summary>
        public List<VEItemListing> UnusedTableListing {
            // On the first read, calls GetData with the macro FillData runs for tables and caches
            // the list. If GetData returns null, the field stays null and the next read calls it
            // again.
            get {
                if (unusedTableListing == null) {
                    unusedTableListing = this.GetData<VEItemListing>("DB_GetUnusedTables");
                }
                return unusedTableListing;
            }
        }

        #endregion Unused Tables
        #region Unused Views

        /// <summary>
        /// Unused Views
        /// </summary>
        public List<VEItemListing> UnusedViewListing {
            // Same lazy load, using DB_GetUnusedViews, the macro FillData runs for views.
            get {
                if (unusedViewListing == null) {
                    unusedViewListing = this.GetData<VEItemListing>("DB_GetUnusedViews");
                }
                return unusedViewListing;
            }
        }
        #endregion Unused Views

        #region Unused Procedures

        /// <summary>
        /// Unused Procedures
        /// </summary>
        public List<VEItemListing> UnusedProcedureListing {
            // Lazily loads the result of Doc_GetUnusedProcedures. The same list object is returned
            // on every later read, so changes a caller makes to it are seen by others.
            get {
                if (unusedProcedureListing == null) {
                    unusedProcedureListing = this.GetData<VEItemListing>("Doc_GetUnusedProcedures");
                }
                return unusedProcedureListing;
            }
        }

        #endregion Unused Procedures
        #region Unused Functions

        /// <summary>
        /// Unused Functions
        /// </summary>
        public List<VEItemListing> UnusedFunctionListing {
            // Lazily loads the result of Doc_GetUnusedFunctions, the macro FillData runs for
            // functions.
            get {
                if (unusedFunctionListing == null) {
                    unusedFunctionListing = this.GetData<VEItemListing>("Doc_GetUnusedFunctions");
                }
                return unusedFunctionListing;
            }
        }
        #endregion Unused Functions
        #region Unused Triggers

        /// <summary>
        /// Unused Triggers
        /// </summary>
        public List<VEItemListing> UnusedTriggerListing {
            // Lazily loads the result of Doc_GetUnusedTriggers, matching FillData's trigger
            // section.
            get {
                if (unusedTriggerListing == null) {
                    unusedTriggerListing = this.GetData<VEItemListing>("Doc_GetUnusedTriggers");
                }
                return unusedTriggerListing;
            }
        }
        #endregion Unused Triggers

        #region Unused Sequences

        /// <summary>
        /// Unused Sequences
        /// </summary>
        public List<VEItemListing> UnusedSequenceListing {
            // Lazily loads the result of Doc_GetUnusedSequences, matching FillData's sequence
            // section.
            get {
                if (unusedSequenceListing == null) {
                    unusedSequenceListing = this.GetData<VEItemListing>("Doc_GetUnusedSequences");
                }
                return unusedSequenceListing;
            }
        }
        #endregion Unused Sequences
        #region Unused Types

        /// <summary>
        /// Unused Types
        /// </summary>
        public List<VEItemListing> UnusedTypeListing {
            // Lazily loads the result of Doc_GetUnusedTypes, matching FillData's type section.
            get {
                if (unusedTypeListing == null) {
                    unusedTypeListing = this.GetData<VEItemListing>("Doc_GetUnusedTypes");
                }
                return unusedTypeListing;
            }
        }

        #endregion Unused Types
        #endregion

        #region Uncommented Scripts
        #region Uncommented Scripts Procedures

        /// <summary>
        /// Uncommented Scripts Procedures
        /// </summary>
        public List<VEItemListing> UncommentedScriptsProcedureListing {
            // Lazily loads the result of Doc_GetUncommentedScriptsProcedure and caches it for
            // later reads.
            get {
                if (uncommentedScriptsProcedureListing == null) {
                    uncommentedScriptsProcedureListing = this.GetData<VEItemListing>("Doc_GetUncommentedScriptsProcedure");
                }
                return uncommentedScriptsProcedureListing;
            }
        }

        #endregion Uncommented Scripts Procedures

        #region Uncommented Scripts Functions

        /// <summary>
        /// Uncommented Scripts Functions
        /// </summary>
        public List<VEItemListing> UncommentedScriptsFunctionListing {
            // Lazily loads the result of Doc_GetUncommentedScriptsFunction and caches it.
            get {
                if (uncommentedScriptsFunctionListing == null) {
                    uncommentedScriptsFunctionListing = this.GetData<VEItemListing>("Doc_GetUncommentedScriptsFunction");
                }
                return uncommentedScriptsFunctionListing;
            }
        }

        #endregion Uncommented Scripts Functions

        #region Uncommented Scripts Triggers

        /// <summary>
        /// Uncommented Scripts Triggers
        /// </summary>
        public List<VEItemListing> UncommentedScriptsTriggerListing {
            // Lazily loads the result of Doc_GetUncommentedScriptsTrigger and caches it.
            get {
                if (uncommentedScriptsTriggerListing == null) {
                    uncommentedScriptsTriggerListing = this.GetData<VEItemListing>("Doc_GetUncommentedScriptsTrigger");
                }
                return uncommentedScriptsTriggerListing;
            }
        }

        #endregion Uncommented Scripts Triggers

        #region Uncommented Scripts Sequences

        /// <summary>
        /// Uncommented Scripts Sequences
        /// </summary>
        public List<VEItemListing> UncommentedScriptsSequenceListing {
            // Lazily loads the result of Doc_GetUncommentedScriptsSequence and caches it.
            get {
                if (uncommentedScriptsSequenceListing == null) {
                    uncommentedScriptsSequenceListing = this.GetData<VEItemListing>("Doc_GetUncommentedScriptsSequence");
                }
                return uncommentedScriptsSequenceListing;
            }
        }

        #endregion Uncommented Scripts Sequences
        #region Uncommented Scripts Types

        /// <summary>
        /// Uncommented Scripts Types
        /// </summary>
        public List<VEItemListing> UncommentedScriptsTypeListing {
            // Lazily loads the result of Doc_GetUncommentedScriptsType, the same macro FillData
            // runs for types.
            get {
                if (uncommentedScriptsTypeListing == null) {
                    uncommentedScriptsTypeListing = this.GetData<VEItemListing>("Doc_GetUncommentedScriptsType");
                }
                return uncommentedScriptsTypeListing;
            }
        }

        #endregion Uncommented Scripts Types
        #endregion

        #region Large Scripts
        #region Large Scripts Procedures

        /// <summary>
        /// Large Scripts Procedures
        /// </summary>
        public List<VEItemListing> LargeScriptsProcedureListing {
            // Lazily loads the result of Doc_GetLargeScriptsProcedure and caches it.
            get {
                if (largeScriptsProcedureListing == null) {
                    largeScriptsProcedureListing = this.GetData<VEItemListing>("Doc_GetLargeScriptsProcedure");
                }
                return largeScriptsProcedureListing;
            }
        }

        #endregion Large Scripts Procedures

        #region Large Scripts Functions

        /// <summary>
        /// Large Scripts Functions
        /// </summary>
        public List<VEItemListing> LargeScriptsFunctionListing {
            // Lazily loads the result of Doc_GetLargeScriptsFunction and caches it.
            get {
                if (largeScriptsFunctionListing == null) {
                    largeScriptsFunctionListing = this.GetData<VEItemListing>("Doc_GetLargeScriptsFunction");
                }
                return largeScriptsFunctionListing;
            }
        }

        #endregion Large Scripts Functions

        #region Large Scripts Triggers

        /// <summary>
        /// Large Scripts Triggers
        /// </summary>
        public List<VEItemListing> LargeScriptsTriggerListing {
            // Lazily loads the result of Doc_GetLargeScriptsTrigger and caches it.
            get {
                if (largeScriptsTriggerListing == null) {
                    largeScriptsTriggerListing = this.GetData<VEItemListing>("Doc_GetLargeScriptsTrigger");
                }
                return largeScriptsTriggerListing;
            }
        }

        #endregion Large Scripts Triggers

        #region Large Scripts Sequences

        /// <summary>
        /// Large Scripts Sequences
        /// </summary>
        public List<VEItemListing> LargeScriptsSequenceListing {
            // Lazily loads the result of Doc_GetLargeScriptsSequence and caches it.
            get {
                if (largeScriptsSequenceListing == null) {
                    largeScriptsSequenceListing = this.GetData<VEItemListing>("Doc_GetLargeScriptsSequence");
                }
                return largeScriptsSequenceListing;
            }
        }

        #endregion Large Scripts Sequences
        #endregion
        #region Empty Methods
        #region Empty Methods Procedures

        /// <summary>
        /// Empty Methods Procedures
        /// </summary>
        public List<VEItemListing> EmptyProcedureListing {
            // Lazily loads the result of Doc_GetEmptyProcedures and caches it.
            get {
                if (emptyProcedureListing == null) {
                    emptyProcedureListing = this.GetData<VEItemListing>("Doc_GetEmptyProcedures");
                }
                return emptyProcedureListing;
            }
        }

        #endregion Empty Methods Procedures

        #region Empty Methods Functions

        /// <summary>
        /// Empty Methods Functions
        /// </summary>
        public List<VEItemListing> EmptyFunctionListing {
            // Lazily loads the result of Doc_GetEmptyFunctions and caches it.
            get {
                if (emptyFunctionListing == null) {
                    emptyFunctionListing = this.GetData<VEItemListing>("Doc_GetEmptyFunctions");
                }
                return emptyFunctionListing;
            }
        }

        #endregion Empty Methods Functions

        #region Empty Methods Triggers

        /// <summary>
        /// Empty Methods Triggers
        /// </summary>
        public List<VEItemListing> EmptyTriggerListing {
            // Lazily loads the result of Doc_GetEmptyTriggers and caches it.
            get {
                if (emptyTriggerListing == null) {
                    emptyTriggerListing = this.GetData<VEItemListing>("Doc_GetEmptyTriggers");
                }
                return emptyTriggerListing;
            }
        }

        #endregion Empty Methods Triggers
        #endregion
        #region Unnamed Procedure
        /// <summary>
        /// Unnamed Procedure
        /// </summary>
        public List<VEItemListing> UnnamedProcedureListing {
            get {
                if (unnamedProcedureListing == null) {
                    // Loads the PL_ result first, then appends the TS_ result to that same list.
                    // The cached listing therefore holds both, PL_ entries first.
                    unnamedProcedureListing = this.GetData<VEItemListing>("PL_GetProceduresNotFollowingNamingConventions");
                    unnamedProcedureListing.AddRange(this.GetData<VEItemListing>("TS_GetProceduresNotFollowingNamingConventions"));
                }
                return unnamedProcedureListing;
            }
        }
        #endregion
        #region Unnamed Function
        /// <summary>
        /// Unnamed Function
        /// </summary>
        public List<VEItemListing> UnnamedFunctionListing {
            get {
                if (unnamedFunctionListing == null) {
                    // Same two-step load for functions: PL_ results, then TS_ results appended to
                    // the same cached list.
                    unnamedFunctionListing = this.GetData<VEItemListing>("PL_GetFunctionsNotFollowingNamingConventions");
                    unnamedFunctionListing.AddRange(this.GetData<VEItemListing>("TS_GetFunctionsNotFollowingNamingConventions"));
                }
                return unnamedFunctionListing;
            }
        }
        #endregion
        #region Unnamed Trigger
        /// <summary>
        /// Unnamed Trigger
        /// </summary>
        public List<VEItemListing> UnnamedTriggerListing {
            get {
                if (unnamedTriggerListing == null) {
                    // Same two-step load for triggers: PL_ results, then TS_ results appended to
                    // the same cached list.
                    unnamedTriggerListing = this.GetData<VEItemListing>("PL_GetTriggersNotFollowingNamingConventions");
                    unnamedTriggerListing.AddRange(this.GetData<VEItemListing>("TS_GetTriggersNotFollowingNamingConventions"));
                }
                return unnamedTriggerListing;
            }
        }
        #endregion
        #region Unused Variables

        #region Unused Variables Procedures

        /// <summary>
        /// Unused Variables Procedures
        /// </summary>
        public List<VEItemListing> UnusedVariablesProceduresListing {
            // Lazily loads the result of PL_GetUnusedVariablesProcedures and caches it.
            get {
                if (unusedVariablesProceduresListing == null) {
                    unusedVariablesProceduresListing = this.GetData<VEItemListing>("PL_GetUnusedVariablesProcedures");
                }
                return unusedVariablesProceduresListing;
            }
        }

        #endregion Unused Variables Procedures

        #region Unused Variables Functions

        /// <summary>
        /// Unused Variables Functions
        /// </summary>
        public List<VEItemListing> UnusedVariablesFunctionsListing {
            // Lazily loads the result of PL_GetUnusedVariablesFunctions and caches it.
            get {
                if (unusedVariablesFunctionsListing == null) {
                    unusedVariablesFunctionsListing = this.GetData<VEItemListing>("PL_GetUnusedVariablesFunctions");
                }
                return unusedVariablesFunctionsListing;
            }
        }

        #endregion Unused Variables Functions

        #region Unused Variables Triggers

        /// <summary>
        /// Unused Variables Triggers
        /// </summary>
        public List<VEItemListing> UnusedVariablesTriggersListing {
            // Lazily loads the result of PL_GetUnusedVariablesTriggers and caches it.
            get {
                if (unusedVariablesTriggersListing == null) {
                    unusedVariablesTriggersListing = this.GetData<VEItemListing>("PL_GetUnusedVariablesTriggers");
                }
                return unusedVariablesTriggersListing;
            }
        }

        #endregion Unused Variables Triggers
        #endregion
        #endregion
    }
}
