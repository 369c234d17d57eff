/*
 * Builds the code-review section for one database schema and then serves the findings that section
 * collects. FillData runs once per schema item: it adds a schema report node under the given
 * parent and runs a schema-components macro into it. For each component category turned on in the
 * code-review settings, it adds a category node and one child node per enabled check, running one
 * macro (two for some naming checks) into each child. The listing properties later read results
 * back with GetData using the same macro ids. Each result is cached in its own field on first
 * read. LoadData must run on this instance before FillData, because FillData reads the settings it
 * stores.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    /// <summary>
    /// Data template for the schema-level review report. It implements VEIDocGetData alongside the
    /// VEDocDataTemplate base, and its state is the settings captured in LoadData plus one lazily
    /// filled listing cache per check.
    /// </summary>
    public class DBSchemaReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Declared with new, so it hides the base type's GlobalId. Code that reaches this value
        /// through a base-typed reference sees the base member, not this one. Id below returns this
        /// value, so instances report DBSchemaReviewData however they are referenced.
        /// </summary>
        public static new VEDataTemplateType GlobalId = VEDataTemplateType.DBSchemaReviewData;

        #region Attributes

        /// <summary>
        /// Per-check result caches. Each starts null and is filled by its matching property on
        /// first read, then reused for the rest of this instance's life. None is ever reset, and a
        /// Clone starts with all of them null again.
        /// </summary>
        private List<VEItemListing> missingPrimaryketTableListing;
        private List<VEItemListing> missingIndexesListing;
        private List<VEItemListing> unusedIndexListing;
        private List<VEItemListing> unusedTableListing;
        private List<VEItemListing> missingViewIndexesListing;
        private List<VEItemListing> unusedViewListing;
        private List<VEItemListing> unusedProcedureListing;
        private List<VEItemListing> uncommentedScriptsProcedureListing;
        private List<VEItemListing> largeScriptsProcedureListing;
        private List<VEItemListing> emptyProcedureListing;
        private List<VEItemListing> unusedFunctionListing;
        private List<VEItemListing> uncommentedScriptsFunctionListing;
        private List<VEItemListing> largeScriptsFunctionListing;
        private List<VEItemListing> emptyFunctionListing;
        private List<VEItemListing> unusedTriggerListing;
        private List<VEItemListing> uncommentedScriptsTriggerListing;
        private List<VEItemListing> largeScriptsTriggerListing;
        private List<VEItemListing> emptyTriggerListing;
        private List<VEItemListing> unusedSequenceListing;
        private List<VEItemListing> uncommentedScriptsSequenceListing;
        private List<VEItemListing> largeScriptsSequenceListing;
        private List<VEItemListing> unusedTypeListing;
        private List<VEItemListing> uncommentedScriptsTypeListing;
        /// <summary>
        /// Caches for the naming-convention checks, using the field names as they stand. The
        /// procedure, function and trigger ones hold PL/SQL results followed by T-SQL results. The
        /// view, type and sequence ones hold only the T-SQL macro's results.
        /// </summary>
        private List<VEItemListing> unnamedProcedureListing;
        private List<VEItemListing> unnamedFunctionListing;
        private List<VEItemListing> unnamedTriggerListing;
        private List<VEItemListing> unnamedTypeListing;
        private List<VEItemListing> unnamedSequenceListing;
        private List<VEItemListing> unnamedViewListing;
        /// <summary>
        /// Caches for the unused-variable checks. Their properties read only PL/SQL macro results.
        /// </summary>
        private List<VEItemListing> unusedVariablesProceduresListing;
        private List<VEItemListing> unusedVariablesFunctionsListing;
        private List<VEItemListing> unusedVariablesTriggersListing;

        /// <summary>
        /// Set only by LoadData. It stays null until then, so FillData on an instance whose
        /// LoadData has not run fails at the first settings read.
        /// </summary>
        CodeReviewDocumentationSettings _settings;

        #endregion

        /// <summary>
        /// Returns a new, empty instance rather than a copy. No cached listing and no _settings
        /// carry over, so the clone needs its own LoadData before FillData can be called on it.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new DBSchemaReviewData();
        }

        /// <summary>
        /// Reports the hiding static GlobalId, so each instance identifies itself as
        /// DBSchemaReviewData.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// Reads the name of the item held by the base class's VEItem. Whatever VEItem returns
        /// there decides the result, so it needs a bound item first.
        /// </summary>
        public string Name
        {
            get { return this.VEItem.Name; }
        }

        /// <summary>
        /// The base load runs first, then the context settings are captured for FillData's
        /// per-category and per-check switches.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // A hard cast rather than as. If the context carries any other settings type, this
            // throws InvalidCastException instead of leaving _settings null.
            _settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }

        /// <summary>
        /// Builds the schema's review subtree under parentNode. Every category and check node takes
        /// item as its item and gets an id made from item.HierarchyId with each '/' turned into '_'
        /// plus a fixed suffix, so ids stay distinct across schemas and across checks. Categories
        /// are added in a fixed order: tables, views, procedures, functions, triggers, sequences,
        /// types, packages. A category is skipped entirely when its Selected flag is false,
        /// whatever its Show flags say.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The schema node is the parent of every category node below. It is created before any
            // settings are read, so it exists even when no category is selected.
            VEDocNode schemaNode = parentNode.CreateNode(item, VEReportType.DBSchemaReviewReport);
            // Sets the node's macro execution priority. The value is fixed here and does not
            // depend on settings.
            schemaNode.PriorityMacroExecution = 101;
            // Runs before any category node is created, with DBComponentReviewData's id as the
            // filter, and writes into the schema node itself rather than into a category.
            cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetSchemaComponents, DBComponentReviewData.GlobalId, schemaNode);
            
            // create node for tables
            if (_settings.DBTableReviewSettings.Selected)
            {
                // Example of the id rule: a HierarchyId of "srv/db/dbo" gives "srv_db_dboTables".
                // The same prefix with other suffixes names every node in this subtree.
                VEDocNode nodeTables = schemaNode.CreateNode("Tables", VEDisplayIconType.DB_Table, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Tables");
                // Set on every category node. This one gets children only for the table checks
                // switched on below, so with all four off it has none.
                nodeTables.CanBeDeleteIfNoChild = true;

                // Each table check repeats one pattern: when its flag is set, add a child node
                // with its own icon and id suffix, then run the matching Database macro into that
                // child with DBTableReviewData's id as the filter.
                if (_settings.DBTableReviewSettings.ShowMissingPrimaryKeys)
                {
                    VEDocNode missingPrimaryKeys = nodeTables.CreateNode("Missing Primary Key", 
                        VEDisplayIconType.TS_Primary_Key, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "MissingPrimaryKey");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetMissingPrimaryKey, DBTableReviewData.GlobalId, missingPrimaryKeys);
                }

                // The suffix "MissingIndexesTable" differs from the view check's
                // "MissingIndexesView". Both nodes share the "Missing Indexes" title and the same
                // schema prefix, and the distinct suffixes keep their ids apart.
                if (_settings.DBTableReviewSettings.ShowMissingIndexes)
                {
                    VEDocNode missingindexes = nodeTables.CreateNode("Missing Indexes", 
                        VEDisplayIconType.Doc_MissingIndex, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "MissingIndexesTable");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetMissingIndexTable, DBTableReviewData.GlobalId, missingindexes);
                }

                if (_settings.DBTableReviewSettings.ShowUnusedIndexes)
                {
                    VEDocNode unusedindexes = nodeTables.CreateNode("Unused Indexes", 
                        VEDisplayIconType.Doc_UnusedIndex, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedIndexTable");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetUnusedIndexTables, DBTableReviewData.GlobalId, unusedindexes);
                }

                // The unused-table check is driven by ShowUnusedComponent. The other categories
                // use that same flag name for their unused checks.
                if (_settings.DBTableReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedtables = nodeTables.CreateNode("Unused Tables", 
                        VEDisplayIconType.Nothing, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedTables");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetUnusedTables, DBTableReviewData.GlobalId, unusedtables);
                }
            }


            // create node for views
            if (_settings.DBViewReviewSettings.Selected)
            {
                // Same shape as the tables block, but the views category has only three checks and
                // passes DBViewReviewData's id as the filter.
                VEDocNode nodeViews = schemaNode.CreateNode("Views", VEDisplayIconType.DB_View, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Views");
                nodeViews.CanBeDeleteIfNoChild = true;

                if (_settings.DBViewReviewSettings.ShowMissingIndexes)
                {
                    // For "srv/db/dbo" this gives "srv_db_dboMissingIndexesView". The tables block
                    // uses "srv_db_dboMissingIndexesTable" under the same schema.
                    VEDocNode missingviewindexes = nodeViews.CreateNode("Missing Indexes", 
                        VEDisplayIconType.Doc_MissingIndex, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "MissingIndexesView");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetMissingIndexView, DBViewReviewData.GlobalId, missingviewindexes);
                }

                if (_settings.DBViewReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedviews = nodeViews.CreateNode("Unused Views", VEDisplayIconType.Nothing,
                        VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedViews");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Database.GetUnusedViews, DBViewReviewData.GlobalId, unusedviews);
                }
                // Views get their naming check from the T-SQL macro only. The procedure, function
                // and trigger blocks run a PL/SQL and a T-SQL macro into one node.
                if (_settings.DBViewReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedviews = nodeViews.CreateNode("Naming Conventions Views", VEDisplayIconType.Doc_NamingConventions, 
                        VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsViews");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.TSQL.GetViewsNotFollowingNamingConvention, DBViewReviewData.GlobalId, unnamedviews);
                }
            }
            

            // The procedure checks come from the Documentation and PLSQL/TSQL macro groups rather
            // than from the Database group used for tables and views. Each one passes
            // DBProcedureReviewData's id as the filter.
            if (_settings.DBProcedureReviewSettings.Selected)
            {
                VEDocNode nodeProcedures = schemaNode.CreateNode("Procedures", VEDisplayIconType.DB_Procedure,
                                                                 VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Procedures");
                nodeProcedures.CanBeDeleteIfNoChild = true;

                // The local name unusedprocedures is declared again in the unused-variables block
                // further down. Each declaration is scoped to its own if block, so the two do not
                // clash.
                if (_settings.DBProcedureReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedprocedures = nodeProcedures.CreateNode("Unused Procedures",
                                                                           VEDisplayIconType.Nothing,
                                                                           VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedProcedures");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUnusedProcedures, DBProcedureReviewData.GlobalId, unusedprocedures);
                }

                // The uncommented, large and empty checks share one pattern: a child node titled
                // for procedures, then the matching Documentation macro.
                if (_settings.DBProcedureReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode uncommentedprocedures = nodeProcedures.CreateNode("Uncommented Procedures",
                                                                                VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item,
                                                                                    item.HierarchyId.Replace("/", "_") + "UncommentedProcedures");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUncommentedScriptsProcedure, DBProcedureReviewData.GlobalId, uncommentedprocedures);
                }

                if (_settings.DBProcedureReviewSettings.ShowLargeScripts)
                {
                    VEDocNode largeprocedures = nodeProcedures.CreateNode("Large Procedures",
                                                                          VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + "LargeProcedures");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetLargeScriptsProcedure, DBProcedureReviewData.GlobalId, largeprocedures);
                }

                if (_settings.DBProcedureReviewSettings.ShowEmptyMethods)
                {
                    VEDocNode emptyprocedures = nodeProcedures.CreateNode("Empty Procedures",
                                                                          VEDisplayIconType.Doc_EmptyMethod, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + "EmptyProcedures");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetEmptyProcedures, DBProcedureReviewData.GlobalId, emptyprocedures);
                }

                // Unlike the other checks, the id suffix here comes from the
                // VEItemList.UnusedVariablesProcedures constant instead of a string literal. The
                // functions and triggers blocks use their own VEItemList constants, so the three
                // "Unused Variables" nodes end up with different ids even though they share a
                // title.
                if (_settings.DBProcedureReviewSettings.ShowUnusedVariables)
                {
                    VEDocNode unusedprocedures = nodeProcedures.CreateNode("Unused Variables",
                                                                          VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + VEItemList.UnusedVariablesProcedures);
                    // Only the PL/SQL macro runs for unused variables, and it is reached through
                    // the fully qualified Engine.API.VEMacroId path.
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetUnusedVariablesProcedures, DBProcedureReviewData.GlobalId, unusedprocedures);
                }

                // Both dialect macros write into the same child node, PL/SQL first and then T-SQL.
                // UnnamedProcedureListing reads them back in that same order.
                if (_settings.DBProcedureReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedprocedures = nodeProcedures.CreateNode("Naming Conventions Procedures",
                                                                            VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item,
                                                                            item.HierarchyId.Replace("/", "_") + "NamingConventionsProcedures");
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetProceduresNotFollowingNamingConvention, DBProcedureReviewData.GlobalId, unnamedprocedures);
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.TSQL.GetProceduresNotFollowingNamingConvention, DBProcedureReviewData.GlobalId, unnamedprocedures);
                }
            }

            // Mirrors the procedures block check for check, with the Function macro variants and
            // DBFunctionReviewData's id as the filter.
            if (_settings.DBFunctionReviewSettings.Selected)
            {
                VEDocNode nodeFunctions = schemaNode.CreateNode("Functions", VEDisplayIconType.DB_Function, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Functions");
                nodeFunctions.CanBeDeleteIfNoChild = true;

                if (_settings.DBFunctionReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedfunction = nodeFunctions.CreateNode("Unused Functions", 
                        VEDisplayIconType.Nothing, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedFunctions");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUnusedFunctions, DBFunctionReviewData.GlobalId, unusedfunction);
                }

                if (_settings.DBFunctionReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode uncommentedfunction = nodeFunctions.CreateNode("Uncommented Functions", 
                        VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UncommentedFunctions");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUncommentedScriptsFunction, DBFunctionReviewData.GlobalId, uncommentedfunction);
                }

                if (_settings.DBFunctionReviewSettings.ShowLargeScripts)
                {
                    VEDocNode largefunction = nodeFunctions.CreateNode("Large Functions", 
                        VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "LargeFunctions");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetLargeScriptsFunction, DBFunctionReviewData.GlobalId, largefunction);
                }

                if (_settings.DBFunctionReviewSettings.ShowEmptyMethods)
                {
                    VEDocNode emptyfunction = nodeFunctions.CreateNode("Empty Functions", VEDisplayIconType.Doc_EmptyMethod,
                                                                       VEReportType.VEItemListing,
                                                                       item, item.HierarchyId.Replace("/", "_") + "EmptyFunctions");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetEmptyFunctions, DBFunctionReviewData.GlobalId, emptyfunction);
                }

                // The id ends with the VEItemList.UnusedVariablesFunctions constant, which keeps
                // it apart from the procedure and trigger nodes that share the "Unused Variables"
                // title.
                if (_settings.DBFunctionReviewSettings.ShowUnusedVariables)
                {
                    VEDocNode unusedfunctions = nodeFunctions.CreateNode("Unused Variables",
                                                                          VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + VEItemList.UnusedVariablesFunctions);
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetUnusedVariablesFunctions, DBFunctionReviewData.GlobalId, unusedfunctions);
                }

                // The two naming macros write into one node, PL/SQL then T-SQL, matching the order
                // UnnamedFunctionListing concatenates them in.
                if (_settings.DBFunctionReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedfunction = nodeFunctions.CreateNode("Naming Conventions Functions", VEDisplayIconType.Doc_NamingConventions,
                      VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsFunctions");
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetFunctionsNotFollowingNamingConvention, DBFunctionReviewData.GlobalId, unnamedfunction);
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.TSQL.GetFunctionsNotFollowingNamingConvention, DBFunctionReviewData.GlobalId, unnamedfunction);

                }
            }

            // Mirrors the procedures and functions blocks, with the Trigger macro variants and
            // DBTriggerReviewData's id as the filter.
            if (_settings.DBTriggerReviewSettings.Selected)
            {
                VEDocNode nodeTriggers = schemaNode.CreateNode("Triggers", VEDisplayIconType.DB_Trigger, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Triggers");
                nodeTriggers.CanBeDeleteIfNoChild = true;
                if (_settings.DBTriggerReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedtrigger = nodeTriggers.CreateNode("Unused Triggers", 
                        VEDisplayIconType.Nothing, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedTriggers");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUnusedTriggers, DBTriggerReviewData.GlobalId, unusedtrigger);
                }

                if (_settings.DBTriggerReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode uncommentedtrigger = nodeTriggers.CreateNode("Uncommented Triggers", 
                        VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UncommentedTriggers");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUncommentedScriptsTrigger, DBTriggerReviewData.GlobalId, uncommentedtrigger);
                }

                if (_settings.DBTriggerReviewSettings.ShowLargeScripts)
                {
                    VEDocNode largetrigger = nodeTriggers.CreateNode("Large Triggers", 
                        VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "LargeTriggers");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetLargeScriptsTrigger, DBTriggerReviewData.GlobalId, largetrigger);
                }

                if (_settings.DBTriggerReviewSettings.ShowEmptyMethods)
                {
                    VEDocNode emptytrigger = nodeTriggers.CreateNode("Empty Triggers",
                                                                          VEDisplayIconType.Doc_EmptyMethod, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + "EmptyTriggers");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetEmptyTriggers, DBTriggerReviewData.GlobalId, emptytrigger);
                }

                // The id suffix comes from VEItemList.UnusedVariablesTriggers, and only the PL/SQL
                // macro is run.
                if (_settings.DBTriggerReviewSettings.ShowUnusedVariables)
                {
                    VEDocNode unusedtriggers = nodeTriggers.CreateNode("Unused Variables",
                                                                          VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item,
                                                                          item.HierarchyId.Replace("/", "_") + VEItemList.UnusedVariablesTriggers);
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetUnusedVariablesTriggers, DBTriggerReviewData.GlobalId, unusedtriggers);
                }

                // Both dialect macros write into the same node. UnnamedTriggerListing combines
                // them in the same PL/SQL-then-T-SQL order.
                if (_settings.DBTriggerReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedtrigger = nodeTriggers.CreateNode("Naming Conventions Triggers", VEDisplayIconType.Doc_NamingConventions,
                      VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsTriggers");
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.PLSQL.GetTriggersNotFollowingNamingConvention, DBTriggerReviewData.GlobalId, unnamedtrigger);
                    cxt.ExecuteMacroWithFilter(item, Engine.API.VEMacroId.TSQL.GetTriggersNotFollowingNamingConvention, DBTriggerReviewData.GlobalId, unnamedtrigger);
                }
            }

            // Sequences have unused, uncommented, large and naming checks, with no empty or
            // unused-variable check. Each passes DBSequenceReviewData's id as the filter.
            if (_settings.DBSequenceReviewSettings.Selected)
            {
                VEDocNode nodeSequences = schemaNode.CreateNode("Sequences", VEDisplayIconType.DB_Sequence, VEReportType.VEItemListing,
                                                                item, item.HierarchyId.Replace("/", "_") + "Sequences");
                nodeSequences.CanBeDeleteIfNoChild = true;

                if (_settings.DBSequenceReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedsequence = nodeSequences.CreateNode("Unused Sequences",
                                                                        VEDisplayIconType.Nothing,
                                                                        VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedSequences");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUnusedSequences, DBSequenceReviewData.GlobalId, unusedsequence);
                }

                if (_settings.DBSequenceReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode uncommentedsequence = nodeSequences.CreateNode("Uncommented Sequences",
                                                                             VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item,
                                                                             item.HierarchyId.Replace("/", "_") + "UncommentedSequences");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUncommentedScriptsSequence, DBSequenceReviewData.GlobalId, uncommentedsequence);
                }

                if (_settings.DBSequenceReviewSettings.ShowLargeScripts)
                {
                    VEDocNode largesequence = nodeSequences.CreateNode("Large Sequences",
                                                                       VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item,
                                                                       item.HierarchyId.Replace("/", "_") + "LargeSequences");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetLargeScriptsSequence, DBSequenceReviewData.GlobalId, largesequence);
                }

                // The node title is the singular "Naming Conventions Sequence", while the id
                // suffix is the plural "NamingConventionsSequences". Only the T-SQL macro runs
                // here.
                if (_settings.DBSequenceReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedsequence = nodeSequences.CreateNode("Naming Conventions Sequence",
                                                                        VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item,
                                                                        item.HierarchyId.Replace("/", "_") + "NamingConventionsSequences");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.TSQL.GetSequencesNotFollowingNamingConvention, DBSequenceReviewData.GlobalId, unnamedsequence);
                }
            }

            // Types have unused, uncommented and naming checks only. Each passes
            // DBTypeReviewData's id as the filter.
            if (_settings.DBTypeReviewSettings.Selected)
            {
                VEDocNode nodeTypes = schemaNode.CreateNode("Types", VEDisplayIconType.DB_Type, VEReportType.VEItemListing,
                                                            item, item.HierarchyId.Replace("/", "_") + "Types");
                nodeTypes.CanBeDeleteIfNoChild = true;

                if (_settings.DBTypeReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedtype = nodeTypes.CreateNode("Unused Types",
                                                               VEDisplayIconType.Nothing,
                                                               VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedTypes");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUnusedTypes, DBTypeReviewData.GlobalId, unusedtype);
                }

                if (_settings.DBTypeReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode uncommentedtype = nodeTypes.CreateNode("Uncommented Types",
                                                                     VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item,
                                                                     item.HierarchyId.Replace("/", "_") + "UncommentedTypes");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.Documentation.GetUncommentedScriptsType, DBTypeReviewData.GlobalId, uncommentedtype);
                }

                // Like views and sequences, the naming check for types runs only the T-SQL macro.
                if (_settings.DBTypeReviewSettings.ShowNamingConventions)
                {
                    VEDocNode unnamedtype = nodeTypes.CreateNode("Naming Conventions Types",
                                                                VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item,
                                                                item.HierarchyId.Replace("/", "_") + "NamingConventionsTypes");
                    cxt.ExecuteMacroWithFilter(item, VEMacroId.TSQL.GetTypesNotFollowingNamingConvention, DBTypeReviewData.GlobalId, unnamedtype);
                }
            }

            // Oracle Packages
            if (_settings.PlSqlPackageReviewSettings.Selected)
            {
                // Only the category node is created here. No check child nodes and no macro calls
                // are added under it in this block.
                VEDocNode nodePackages = schemaNode.CreateNode("Packages", VEDisplayIconType.DB_Package, VEReportType.VEItemListing,
                                                               item, item.HierarchyId.Replace("/", "_") + "Packages");
                nodePackages.CanBeDeleteIfNoChild = true;
            }
        }


        /// <summary>
        /// Every listing property follows one pattern. On first read it asks GetData for the
        /// VEItemListing results stored under the same macro id that FillData ran, keeps them in
        /// the backing field, and returns that same list on later reads. If GetData returns null,
        /// the field stays null and the next read queries again.
        /// </summary>
        public List<VEItemListing> MissingPrimaryketTableListing
        {
            get
            {
                // The null test is the only guard. Two readers entering together could each run
                // GetData, and the later assignment would win.
                if (missingPrimaryketTableListing == null)
                {
                    missingPrimaryketTableListing = GetData<VEItemListing>(VEMacroId.Database.GetMissingPrimaryKey);
                }
                return missingPrimaryketTableListing;
            }
        }

        /// <summary>
        /// Reads the table missing-index results that FillData produced with GetMissingIndexTable.
        /// </summary>
        public List<VEItemListing> MissingIndexesListing
        {
            get
            {
                if (missingIndexesListing == null)
                {
                    missingIndexesListing = GetData<VEItemListing>(VEMacroId.Database.GetMissingIndexTable);
                }
                return missingIndexesListing;
            }
        }

        /// <summary>
        /// Reads the results of GetUnusedIndexTables.
        /// </summary>
        public List<VEItemListing> UnusedIndexListing
        {
            get
            {
                if (unusedIndexListing == null)
                {
                    unusedIndexListing = GetData<VEItemListing>(VEMacroId.Database.GetUnusedIndexTables);
                }
                return unusedIndexListing;
            }
        }

        /// <summary>
        /// Reads the results of GetUnusedTables, which FillData runs only when the table category
        /// and its ShowUnusedComponent flag are both on.
        /// </summary>
        public List<VEItemListing> UnusedTableListing
        {
            get
            {
                if (unusedTableListing == null)
                {
                    unusedTableListing = GetData<VEItemListing>(VEMacroId.Database.GetUnusedTables);
                }
                return unusedTableListing;
            }
        }

        /// <summary>
        /// Reads the view missing-index results stored under GetMissingIndexView. These are kept
        /// apart from the table results above.
        /// </summary>
        public List<VEItemListing> MissingViewIndexesListing
        {
            get
            {
                if (missingViewIndexesListing == null)
                {
                    missingViewIndexesListing = GetData<VEItemListing>(VEMacroId.Database.GetMissingIndexView);
                }
                return missingViewIndexesListing;
            }
        }

        public List<VEItemListing> UnusedViewListing
        {
            get
            {
                if (unusedViewListing == null)
                {
                    unusedViewListing = GetData<VEItemListing>(VEMacroId.Database.GetUnusedViews);
                }
                return unusedViewListing;
            }
        }

        /// <summary>
        /// From here on, the procedure, function, trigger, sequence and type listings read
        /// Documentation macro results. Each property uses the same macro id its FillData node
        /// used.
        /// </summary>
        public List<VEItemListing> UnusedProcedureListing
        {
            get
            {
                if (unusedProcedureListing == null)
                {
                    unusedProcedureListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUnusedProcedures);
                }
                return unusedProcedureListing;
            }
        }

        public List<VEItemListing> UncommentedScriptsProcedureListing
        {
            get
            {
                if (uncommentedScriptsProcedureListing == null)
                {
                    uncommentedScriptsProcedureListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUncommentedScriptsProcedure);
                }
                return uncommentedScriptsProcedureListing;
            }
        }

        /// <summary>
        /// Reads the results of GetLargeScriptsProcedure.
        /// </summary>
        public List<VEItemListing> LargeScriptsProcedureListing
        {
            get
            {
                if (largeScriptsProcedureListing == null)
                {
                    largeScriptsProcedureListing = GetData<VEItemListing>(VEMacroId.Documentation.GetLargeScriptsProcedure);
                }
                return largeScriptsProcedureListing;
            }
        }

        public List<VEItemListing> EmptyProcedureListing
        {
            get
            {
                if (emptyProcedureListing == null)
                {
                    emptyProcedureListing = GetData<VEItemListing>(VEMacroId.Documentation.GetEmptyProcedures);
                }
                return emptyProcedureListing;
            }
        }

        /// <summary>
        /// Reads the results of GetUnusedFunctions, one of the function checks FillData runs in the
        /// same way as the procedure checks.
        /// </summary>
        public List<VEItemListing> UnusedFunctionListing
        {
            get
            {
                if (unusedFunctionListing == null)
                {
                    unusedFunctionListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUnusedFunctions);
                }
                return unusedFunctionListing;
            }
        }

        public List<VEItemListing> UncommentedScriptsFunctionListing
        {
            get
            {
                if (uncommentedScriptsFunctionListing == null)
                {
                    uncommentedScriptsFunctionListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUncommentedScriptsFunction);
                }
                return uncommentedScriptsFunctionListing;
            }
        }

        public List<VEItemListing> LargeScriptsFunctionListing
        {
            get
            {
                if (largeScriptsFunctionListing == null)
                {
                    largeScriptsFunctionListing = GetData<VEItemListing>(VEMacroId.Documentation.GetLargeScriptsFunction);
                }
                return largeScriptsFunctionListing;
            }
        }

        public List<VEItemListing> EmptyFunctionListing
        {
            get
            {
                if (emptyFunctionListing == null)
                {
                    emptyFunctionListing = GetData<VEItemListing>(VEMacroId.Documentation.GetEmptyFunctions);
                }
                return emptyFunctionListing;
            }
        }

        /// <summary>
        /// The trigger listings follow the same one-macro, one-cache pattern as the procedure and
        /// function ones above.
        /// </summary>
        public List<VEItemListing> UnusedTriggerListing
        {
            get
            {
                if (unusedTriggerListing == null)
                {
                    unusedTriggerListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUnusedTriggers);
                }
                return unusedTriggerListing;
            }
        }

        public List<VEItemListing> UncommentedScriptsTriggerListing
        {
            get
            {
                if (uncommentedScriptsTriggerListing == null)
                {
                    uncommentedScriptsTriggerListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUncommentedScriptsTrigger);
                }
                return uncommentedScriptsTriggerListing;
            }
        }

        public List<VEItemListing> LargeScriptsTriggerListing
        {
            get
            {
                if (largeScriptsTriggerListing == null)
                {
                    largeScriptsTriggerListing = GetData<VEItemListing>(VEMacroId.Documentation.GetLargeScriptsTrigger);
                }
                return largeScriptsTriggerListing;
            }
        }

        public List<VEItemListing> EmptyTriggerListing
        {
            get
            {
                if (emptyTriggerListing == null)
                {
                    emptyTriggerListing = GetData<VEItemListing>(VEMacroId.Documentation.GetEmptyTriggers);
                }
                return emptyTriggerListing;
            }
        }

        /// <summary>
        /// Sequences have no empty-method listing, matching the checks FillData offers for them.
        /// </summary>
        public List<VEItemListing> UnusedSequenceListing
        {
            get
            {
                if (unusedSequenceListing == null)
                {
                    unusedSequenceListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUnusedSequences);
                }
                return unusedSequenceListing;
            }
        }

        public List<VEItemListing> UncommentedScriptsSequenceListing
        {
            get
            {
                if (uncommentedScriptsSequenceListing == null)
                {
                    uncommentedScriptsSequenceListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUncommentedScriptsSequence);
                }
                return uncommentedScriptsSequenceListing;
            }
        }

        public List<VEItemListing> LargeScriptsSequenceListing
        {
            get
            {
                if (largeScriptsSequenceListing == null)
                {
                    largeScriptsSequenceListing = GetData<VEItemListing>(VEMacroId.Documentation.GetLargeScriptsSequence);
                }
                return largeScriptsSequenceListing;
            }
        }

        /// <summary>
        /// Types have only the unused and uncommented Documentation listings, plus the naming
        /// listing further down.
        /// </summary>
        public List<VEItemListing> UnusedTypeListing
        {
            get
            {
                if (unusedTypeListing == null)
                {
                    unusedTypeListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUnusedTypes);
                }
                return unusedTypeListing;
            }
        }

        public List<VEItemListing> UncommentedScriptsTypeListing
        {
            get
            {
                if (uncommentedScriptsTypeListing == null)
                {
                    uncommentedScriptsTypeListing = GetData<VEItemListing>(VEMacroId.Documentation.GetUncommentedScriptsType);
                }
                return uncommentedScriptsTypeListing;
            }
        }

        /// <summary>
        /// Reads only the T-SQL naming results, since views have no PL/SQL naming macro in
        /// FillData.
        /// </summary>
        public List<VEItemListing> UnnamedViewListing
        {
            get
            {
                if (unnamedViewListing == null)
                {
                    unnamedViewListing = GetData<VEItemListing>(VEMacroId.TSQL.GetViewsNotFollowingNamingConvention);
                }
                return unnamedViewListing;
            }
        }

        public List<VEItemListing> UnnamedTypeListing
        {
            get
            {
                if (unnamedTypeListing == null)
                {
                    unnamedTypeListing = GetData<VEItemListing>(VEMacroId.TSQL.GetTypesNotFollowingNamingConvention);
                }
                return unnamedTypeListing;
            }
        }

        public List<VEItemListing> UnnamedSequenceListing
        {
            get
            {
                if (unnamedSequenceListing == null)
                {
                    unnamedSequenceListing = GetData<VEItemListing>(VEMacroId.TSQL.GetSequencesNotFollowingNamingConvention);
                }
                return unnamedSequenceListing;
            }
        }

        /// <summary>
        /// Builds a combined list on first read: the PL/SQL results come first, then the T-SQL
        /// results are appended. AddRange does not remove duplicates, so an item reported by both
        /// macros appears twice. With 3 PL/SQL items and 2 T-SQL items, the cached list holds 5.
        /// </summary>
        public List<VEItemListing> UnnamedProcedureListing
        {
            get
            {
                if (unnamedProcedureListing == null)
                {
                    unnamedProcedureListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetProceduresNotFollowingNamingConvention);
                    // AddRange changes the list GetData returned for the PL/SQL macro, and the
                    // cache then holds that same list.
                    unnamedProcedureListing.AddRange(GetData<VEItemListing>(VEMacroId.TSQL.GetProceduresNotFollowingNamingConvention));
                }
                return unnamedProcedureListing;
            }
        }

        /// <summary>
        /// Same two-step build as the procedure listing, but with the Function naming macros in
        /// PL/SQL-then-T-SQL order.
        /// </summary>
        public List<VEItemListing> UnnamedFunctionListing
        {
            get
            {
                if (unnamedFunctionListing == null)
                {
                    unnamedFunctionListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetFunctionsNotFollowingNamingConvention);
                    unnamedFunctionListing.AddRange(GetData<VEItemListing>(VEMacroId.TSQL.GetFunctionsNotFollowingNamingConvention));
                }
                return unnamedFunctionListing;
            }
        }

        /// <summary>
        /// Same concatenation for triggers. Appending 0 T-SQL items to 4 PL/SQL items leaves a list
        /// of 4.
        /// </summary>
        public List<VEItemListing> UnnamedTriggerListing
        {
            get
            {
                if (unnamedTriggerListing == null)
                {
                    unnamedTriggerListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetTriggersNotFollowingNamingConvention);
                    unnamedTriggerListing.AddRange(GetData<VEItemListing>(VEMacroId.TSQL.GetTriggersNotFollowingNamingConvention));
                }
                return unnamedTriggerListing;
            }
        }

        /// <summary>
        /// Reads only the PL/SQL unused-variable results, which is the only macro FillData runs for
        /// that check.
        /// </summary>
        public List<VEItemListing> UnusedVariablesProceduresListing
        {
            get
            {
                if (unusedVariablesProceduresListing == null)
                {
                    unusedVariablesProceduresListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetUnusedVariablesProcedures);
                }
                return unusedVariablesProceduresListing;
            }
        }

        public List<VEItemListing> UnusedVariablesFunctionsListing
        {
            get
            {
                if (unusedVariablesFunctionsListing == null)
                {
                    unusedVariablesFunctionsListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetUnusedVariablesFunctions);
                }
                return unusedVariablesFunctionsListing;
            }
        }

        /// <summary>
        /// Like the other two unused-variable listings, this reads a single PL/SQL macro's results
        /// and caches them for later reads.
        /// </summary>
        public List<VEItemListing> UnusedVariablesTriggersListing
        {
            get
            {
                if (unusedVariablesTriggersListing == null)
                {
                    unusedVariablesTriggersListing = GetData<VEItemListing>(VEMacroId.PLSQL.GetUnusedVariablesTriggers);
                }
                return unusedVariablesTriggersListing;
            }
        }
    }
}
