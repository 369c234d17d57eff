/*
 * Builds the code review section of a database's documentation tree. LoadData must run first,
 * because it captures the code review settings from the context. FillData then creates a report
 * node for the database and runs the schema listing macro under it. It next finds or creates one
 * child node per review category. Each enabled check runs a named macro, filtered by one object
 * type's data template id, and adds its findings to the matching category node, so one category
 * can gather results from several object types. SchemaListing fetches the same schema listing on
 * first read and keeps it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.DocumentationV3.Reports;
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    /// <summary>
    /// Works as a data template for a database item. LoadData and SchemaListing read data for it,
    /// and FillData builds the review categories beneath its report node.
    /// </summary>
    public class DBDatabaseReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Static and shared by every instance through Id. It is not readonly, so assigning it
        /// changes Id for all instances at once.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBDatabaseReviewData;


        /// <summary>
        /// Clone a new data template.
        /// </summary>
        /// <returns>
        /// A new data template.
        /// </returns>
        public override VEIDocDataTemplate Clone()
        {
            // The copy starts unloaded: _settings and the cached schema listing are null again, so
            // LoadData must run on it before FillData.
            return new DBDatabaseReviewData();
        }
        public override VEDataTemplateType Id
        {
            get
            {
                return DBDatabaseReviewData.GlobalId;
            }
        }

        public string Name
        {
            get
            {
                // Read from the base class item on every call rather than stored here.
                return this.VEItem.Name;
            }
        }

        List<DBSchemaReviewData> _schemas;

        /// <summary>
        /// Backing cache for SchemaListing. Null means the listing has not been fetched yet.
        /// </summary>
        List<VEItemListing> _schemaListing;


        /// <summary>
        /// Assigned in LoadData and read throughout FillData. It stays null until LoadData runs,
        /// and FillData dereferences it with no null check.
        /// </summary>
        CodeReviewDocumentationSettings _settings;
        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="cxt">The generation context</param>
        public override void LoadData(VEDocContext cxt)
        {
            // Base loading runs before the settings are captured.
            base.LoadData(cxt);

            // A direct cast. A context whose Settings object is of another type throws
            // InvalidCastException here; a null Settings is stored as null and fails later in
            // FillData.
            _settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }

        public List<VEItemListing> SchemaListing
        {
            get
            {
                // Fetched only on first read. If the fetch returns null, this test succeeds again
                // and the next read queries once more.
                if( _schemaListing == null )
                {
                    // Uses the same macro id that FillData runs to place schemas under the report
                    // node.
                    _schemaListing = this.GetData<VEItemListing>( AllSchemasListingMacro.Id);
                }

                return _schemaListing;
            }
        }


        /// <summary>
        /// Builds the review tree for one database item under parentNode. LoadData must already
        /// have set _settings. The category nodes have to exist before any check macro runs,
        /// because each macro call is given one of them as its target.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {

            // This is the report node for the database. The schema listing and every category node
            // below become its children.
            var dataNode = parentNode.CreateNode(item, VEReportType.DBDatabaseReviewReport, true);

            // add the schemas in the xml
            cxt.ExecuteMacroWithFilter(item, AllSchemasListingMacro.Id, DBSchemaReviewData.GlobalId, dataNode);

            // Missing Primary Key
            VEDocNode missingPrimaryKey = dataNode.Children.FirstOrDefault(x => x.Name == "Missing Primary Key");
            // Each category is looked up by its exact Name before one is created. If dataNode
            // already holds a child with that name, it is reused and no second category of the
            // same name is added.
            if (missingPrimaryKey == null)
            {
                // The node key is the hierarchy id with slashes replaced by underscores, plus a
                // category suffix. For a hierarchy id of DB/Sales this gives
                // DB_SalesMissingPrimaryKey.
                missingPrimaryKey = dataNode.CreateNode("Missing Primary Key", VEDisplayIconType.Doc_MissingPrimaryKey, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "MissingPrimaryKey", 3);
            }
            // Only this category is marked here as removable when it ends up without children, for
            // instance when table review or the primary key check is switched off. The other
            // categories keep whatever CreateNode gave them.
            missingPrimaryKey.CanBeDeleteIfNoChild = true;

            // Missing indexes
            VEDocNode missingIndexes = dataNode.Children.FirstOrDefault(x => x.Name == "Missing Indexes");
            if (missingIndexes == null)
            {
                // Missing index findings come from both tables and views, so the table block and
                // the view block below both write into this node.
                missingIndexes = dataNode.CreateNode("Missing Indexes", VEDisplayIconType.Doc_MissingIndex, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "MissingIndexes", 3);
            }

            // Unused Indexes
            VEDocNode unusedIndexes = dataNode.Children.FirstOrDefault(x => x.Name == "Unused Indexes");
            if (unusedIndexes == null)
            {
                // Only the table block writes into this node.
                unusedIndexes = dataNode.CreateNode("Unused Indexes", VEDisplayIconType.Doc_UnusedIndex, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedIndexes", 3);
            }

            VEDocNode unused = dataNode.Children.FirstOrDefault(x => x.Name == "Unused Components");
            if (unused == null)
            {
                // Collects results from tables, views, procedures, functions, triggers, sequences
                // and types, and uses the generic folder icon.
                unused = dataNode.CreateNode("Unused Components", VEDisplayIconType.FileFolder, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedComponents", 3);
            }
            // Uncommented Scripts
            VEDocNode uncommentedScripts = dataNode.Children.FirstOrDefault(x => x.Name == "Uncommented Scripts");
            if (uncommentedScripts == null)
            {
                // Written by the procedure, function, trigger, sequence and type checks.
                uncommentedScripts = dataNode.CreateNode("Uncommented Scripts", VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UncommentedScripts", 3);
            }

            // Large Scripts
            VEDocNode largeScripts = dataNode.Children.FirstOrDefault(x => x.Name == "Large Scripts");
            if (largeScripts == null)
            {
                // Written by the procedure, function, trigger and sequence checks.
                largeScripts = dataNode.CreateNode("Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "LargeScripts", 3);
            }

            // Empty methods
            VEDocNode emptyMethods = dataNode.Children.FirstOrDefault(x => x.Name == "Empty Methods");
            if (emptyMethods == null)
            {
                // Written by the procedure, function and trigger checks.
                emptyMethods = dataNode.CreateNode("Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "EmptyMethods", 3);
            }

            // Unused Variables
            VEDocNode unusedVariables = dataNode.Children.FirstOrDefault(x => x.Name == "Unused Variables");
            if (unusedVariables == null)
            {
                // Written by the procedure, function and trigger checks. Like Unused Components,
                // it uses the folder icon.
                unusedVariables = dataNode.CreateNode("Unused Variables", VEDisplayIconType.FileFolder, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedVariables", 3);
            }

            // Naming conventions
            VEDocNode namingConventions = dataNode.Children.FirstOrDefault(x => x.Name == "Naming Conventions");
            if (namingConventions == null)
            {
                // Views, sequences and types each write here with one macro. Procedures, functions
                // and triggers each write here with two.
                namingConventions = dataNode.CreateNode("Naming Conventions", VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventions", 3);
            }
            
            // Settings for tables review
            if (_settings.DBTableReviewSettings.Selected)
            {
                // Each object type's Selected flag gates its whole block. When
                // DBTableReviewSettings.Selected is false, no table macro runs even if
                // ShowMissingPrimaryKeys is true. Inside a block, each Show flag turns one check
                // on or off independently of the others.
                if (_settings.DBTableReviewSettings.ShowMissingPrimaryKeys)
                {
                    // Each call passes the database item, the macro name, the data template id of
                    // the object type under review as the filter, and the category node that
                    // receives the output.
                    cxt.ExecuteMacroWithFilter(item, "DB_GetMissingPrimaryKey", DBTableReviewData.GlobalId, missingPrimaryKey);
                }

                if (_settings.DBTableReviewSettings.ShowMissingIndexes)
                {
                    cxt.ExecuteMacroWithFilter(item, "DB_GetMissingIndexTable", DBTableReviewData.GlobalId, missingIndexes);
                }

                if (_settings.DBTableReviewSettings.ShowUnusedIndexes)
                {
                    cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedIndexTables", DBTableReviewData.GlobalId, unusedIndexes);
                }

                if (_settings.DBTableReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedTables", DBTableReviewData.GlobalId, unused);
                }
            }

            // Settings for views review
            if (_settings.DBViewReviewSettings.Selected)
            {
                if (_settings.DBViewReviewSettings.ShowMissingIndexes)
                {
                    // Views write into the same missingIndexes node as tables. With both checks
                    // on, the table macro is called first and the view macro after it.
                    cxt.ExecuteMacroWithFilter(item, "DB_GetMissingIndexView", DBViewReviewData.GlobalId, missingIndexes);
                }

                if (_settings.DBViewReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedViews", DBViewReviewData.GlobalId, unused);
                }

                if (_settings.DBViewReviewSettings.ShowNamingConventions)
                {
                    // Views get only these three checks: missing indexes, unused components and
                    // naming conventions.
                    cxt.ExecuteMacroWithFilter(item, "TS_GetViewsNotFollowingNamingConventions", DBViewReviewData.GlobalId, namingConventions);
                }
            }


            // Settings for procedures review
            if (_settings.DBProcedureReviewSettings.Selected)
            {
                // Procedures run up to six checks, and each one targets its own category node.
                if (_settings.DBProcedureReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedProcedures", DBProcedureReviewData.GlobalId, unused);
                }

                if (_settings.DBProcedureReviewSettings.ShowUncommentedScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsProcedure", DBProcedureReviewData.GlobalId, uncommentedScripts);
                }

                if (_settings.DBProcedureReviewSettings.ShowLargeScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsProcedure", DBProcedureReviewData.GlobalId, largeScripts);
                }

                if (_settings.DBProcedureReviewSettings.ShowEmptyMethods)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyProcedures", DBProcedureReviewData.GlobalId, emptyMethods);
                }

                if (_settings.DBProcedureReviewSettings.ShowUnusedVariables)
                {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesProcedures", DBProcedureReviewData.GlobalId, unusedVariables);
                }

                if (_settings.DBProcedureReviewSettings.ShowNamingConventions)
                {
                    // Two macros, one named with a PL_ prefix and one with TS_, both write into
                    // the same naming conventions node. Both run whenever the flag is on.
                    cxt.ExecuteMacroWithFilter(item, "PL_GetProceduresNotFollowingNamingConventions", DBProcedureReviewData.GlobalId, namingConventions);
                    cxt.ExecuteMacroWithFilter(item, "TS_GetProceduresNotFollowingNamingConventions", DBProcedureReviewData.GlobalId, namingConventions);
                }
            }


            // Settings for functions review
            if (_settings.DBFunctionReviewSettings.Selected)
            {
                // Functions mirror the procedure block: the same six flags and the same target
                // nodes, but with the function data template id as the filter.
                if (_settings.DBFunctionReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedFunctions", DBFunctionReviewData.GlobalId, unused);
                }

                if (_settings.DBFunctionReviewSettings.ShowUncommentedScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsFunction", DBFunctionReviewData.GlobalId, uncommentedScripts);
                }

                if (_settings.DBFunctionReviewSettings.ShowLargeScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsFunction", DBFunctionReviewData.GlobalId, largeScripts);
                }

                if (_settings.DBFunctionReviewSettings.ShowEmptyMethods)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyFunctions", DBFunctionReviewData.GlobalId, emptyMethods);
                }

                if (_settings.DBFunctionReviewSettings.ShowUnusedVariables)
                {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesFunctions", DBFunctionReviewData.GlobalId, unusedVariables);
                }

                if (_settings.DBFunctionReviewSettings.ShowNamingConventions)
                {
                    // As for procedures, both the PL_ and TS_ naming macros run into one node.
                    cxt.ExecuteMacroWithFilter(item, "PL_GetFunctionsNotFollowingNamingConventions", DBFunctionReviewData.GlobalId, namingConventions);
                    cxt.ExecuteMacroWithFilter(item, "TS_GetFunctionsNotFollowingNamingConventions", DBFunctionReviewData.GlobalId, namingConventions);
                }
            }

            // Settings for triggers review

            if (_settings.DBTriggerReviewSettings.Selected)
            {
                // Triggers mirror the same six checks, filtered by the trigger data template id.
                if (_settings.DBTriggerReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedTriggers", DBTriggerReviewData.GlobalId, unused);
                }

                if (_settings.DBTriggerReviewSettings.ShowUncommentedScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsTrigger", DBTriggerReviewData.GlobalId, uncommentedScripts);
                }

                if (_settings.DBTriggerReviewSettings.ShowLargeScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsTrigger", DBTriggerReviewData.GlobalId, largeScripts);
                }

                if (_settings.DBTriggerReviewSettings.ShowEmptyMethods)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetEmptyTriggers", DBTriggerReviewData.GlobalId, emptyMethods);
                }

                if (_settings.DBTriggerReviewSettings.ShowUnusedVariables)
                {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariablesTriggers", DBTriggerReviewData.GlobalId, unusedVariables);
                }

                if (_settings.DBTriggerReviewSettings.ShowNamingConventions)
                {
                    cxt.ExecuteMacroWithFilter(item, "PL_GetTriggersNotFollowingNamingConventions", DBTriggerReviewData.GlobalId, namingConventions);
                    // Triggers also run both the PL_ and TS_ naming macros into the same node.
                    cxt.ExecuteMacroWithFilter(item, "TS_GetTriggersNotFollowingNamingConventions", DBTriggerReviewData.GlobalId, namingConventions);
                }
            }

            // Settings for sequences reviews
            if (_settings.DBSequenceReviewSettings.Selected)
            {
                // Sequences run four checks and have no empty-method or unused-variable check.
                // Here large scripts are requested before uncommented scripts, which is the
                // reverse of the other blocks.
                if (_settings.DBSequenceReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedSequences", DBSequenceReviewData.GlobalId, unused);
                }

                if (_settings.DBSequenceReviewSettings.ShowLargeScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetLargeScriptsSequence", DBSequenceReviewData.GlobalId, largeScripts);
                }

                if (_settings.DBSequenceReviewSettings.ShowUncommentedScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsSequence", DBSequenceReviewData.GlobalId, uncommentedScripts);
                }

                if (_settings.DBSequenceReviewSettings.ShowNamingConventions)
                {
                    cxt.ExecuteMacroWithFilter(item, "TS_GetSequencesNotFollowingNamingConventions", DBSequenceReviewData.GlobalId, namingConventions);
                }
            }

            // Settings for types
            if (_settings.DBTypeReviewSettings.Selected)
            {
                // Types run three checks. This is the last block of the method, and nothing
                // further is added to the tree after it.
                if (_settings.DBTypeReviewSettings.ShowUncommentedScripts)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUncommentedScriptsType", DBTypeReviewData.GlobalId, uncommentedScripts);
                }

                if (_settings.DBTypeReviewSettings.ShowUnusedComponent)
                {
                    cxt.ExecuteMacroWithFilter(item, "Doc_GetUnusedTypes", DBTypeReviewData.GlobalId, unused);
                }

                if (_settings.DBTypeReviewSettings.ShowNamingConventions)
                {
                    cxt.ExecuteMacroWithFilter(item, "TS_GetTypesNotFollowingNamingConventions", DBTypeReviewData.GlobalId, namingConventions);
                }
            }
        }

    }
}
