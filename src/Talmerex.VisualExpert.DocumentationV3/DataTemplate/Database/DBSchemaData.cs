/*
 * Builds the schema-level section of a database reference document and exposes, as lazily cached
 * lists, the data gathered for it. LoadData must run first, because it stores the documentation
 * settings that FillData reads to decide which object categories to include. FillData creates one
 * tree node for the schema. For each selected category it runs a listing macro and then a detail
 * macro, and the detail macro gets a child node plus the data template id of that category's
 * per-object class, such as DBTableData or DBTriggerData. The getters later read results through
 * GetData, using the same macro ids that FillData passes to the context, so keep the two in step
 * when editing either.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    /// <summary>
    /// Serves as the data template for a whole schema. Each category has two parallel views: a
    /// VEItemListing summary list and a list of full per-object data templates.
    /// </summary>
    public class DBSchemaData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Caches for the summary listings, filled on first access by the *Listing properties
        /// further down. A null value means "not yet fetched".
        /// </summary>
        private List<VEItemListing> _tableListing;
        private List<VEItemListing> _viewListing;
        private List<VEItemListing> _triggerListing;
        private List<VEItemListing> _sequenceListing;
        private List<VEItemListing> _procedureListing;
        private List<VEItemListing> _functionListing;
        private List<VEItemListing> _typeListing;
        private List<VEItemListing> _packageListing;
        /// <summary>
        /// Identifier returned by Id. FillData in DBSchemaData passes each child class's GlobalId
        /// to the context, so every object template exposes one.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBSchemaData;

        /// <summary>
        /// Returns a fresh, empty instance. No cached lists and no _settings are carried over, so
        /// the clone needs its own LoadData before FillData.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new DBSchemaData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public string Name
        {
            get
            {
                return VEItem.Name;
            }
        }

        /// <summary>
        /// Set only by LoadData. FillData dereferences it directly, so calling FillData before
        /// LoadData throws a NullReferenceException.
        /// </summary>
        private Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings _settings;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the context holds any other settings
        /// type.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            _settings = (Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings;
        }

        /// <summary>
        /// Fixed section order: tables, views, procedures, functions, packages, triggers,
        /// sequences, types. A category whose settings entry is not Selected runs no macros and
        /// gets no child node.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Every category node below is created under this schema node rather than under
            // parentNode, which keeps the whole schema in one subtree.
            VEDocNode newParentForInnerRefs = parentNode.CreateNode(item, VEReportType.DBSchemaReport, true);
            // Runs unconditionally, before any category check.
            cxt.ExecuteMacro(item, "PS_Doc_GetProjectDetailsComponentList");

            // Each block runs the listing macro before the detail macro, and only the detail call
            // is given a template id and a target node.
            if (_settings.DBTableSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllTablesListingMacro.Id);
                // The child node key is the item's HierarchyId with every "/" turned into "_",
                // then the category name appended. For example, "S/HR" becomes "S_HRTables". The
                // keys stay distinct across categories of one schema because the suffix differs.
                cxt.ExecuteMacroWithFilter(item, "DB_GetAllDBTables", DBTableData.GlobalId, newParentForInnerRefs.CreateNode("Tables", VEDisplayIconType.DB_Table, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Tables", (byte) 3));
            }

            if (_settings.DBViewSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllViewsListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_GetAllDBViews", DBViewData.GlobalId, newParentForInnerRefs.CreateNode("Views", VEDisplayIconType.DB_View, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Views", (byte) 3));
            }

            if (_settings.DBProcedureSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllProceduresListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDBProcedures", DBProcedureData.GlobalId, newParentForInnerRefs.CreateNode("Procedures", VEDisplayIconType.DB_Procedure, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Procedures", (byte) 3));
            }

            if (_settings.DBFunctionSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllFunctionsListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDBFunctions", DBFunctionData.GlobalId, newParentForInnerRefs.CreateNode("Functions", VEDisplayIconType.DB_Function, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Functions", (byte) 3));
            }

            // Packages are the one category taken from the PLSQL namespace. They use
            // PL_PackageBodyListingMacro for the summary and PlSqlPackageData as the per-object
            // template.
            if(_settings.PlSqlPackageSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PL_PackageBodyListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "Plsql_GetAllPackages", PlSqlPackageData.GlobalId, newParentForInnerRefs.CreateNode("Packages", VEDisplayIconType.DB_Package, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Packages", (byte) 3));
            }

            if (_settings.DBTriggerSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllTriggerListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDBTriggers", DBTriggerData.GlobalId, newParentForInnerRefs.CreateNode("Triggers", VEDisplayIconType.DB_Trigger, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Triggers", (byte) 3));
            }

            if (_settings.DBSequenceSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllSequenceListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDBSequences", DBSequenceData.GlobalId, newParentForInnerRefs.CreateNode("Sequences", VEDisplayIconType.DB_Sequence, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Sequences", (byte) 3));
            }

            if (_settings.DBTypeSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, AllTypesListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDBTypes", DBTypeData.GlobalId, newParentForInnerRefs.CreateNode("Types", VEDisplayIconType.DB_Type, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_")+"Types", (byte) 3));
            }
        }

        /// <summary>
        /// Each detail getter fetches on the first read and reuses the list after that. If GetData
        /// returns null, the field stays null and the fetch repeats on the next read.
        /// </summary>
        private List<DBTableData> _tables = null;
        public List<DBTableData> Tables
        {
            get
            {
                if (_tables == null)
                {
                    _tables = GetData<DBTableData>("DB_GetAllDBTables");
                }
                return _tables;
            }
        }

        private List<DBViewData> _views = null;
        public List<DBViewData> Views
        {
            get
            {
                if (_views == null)
                {
                    _views = GetData<DBViewData>("DB_GetAllDBViews");
                }
                return _views;
            }
        }

        private List<DBProcedureData> _procedures = null;
        public List<DBProcedureData> Procedures
        {
            get
            {
                if (_procedures == null)
                {
                    _procedures = GetData<DBProcedureData>("DB_Doc_GetAllDBProcedures");
                }
                return _procedures;
            }
        }

        private List<DBFunctionData> _functions = null;
        public List<DBFunctionData> Functions
        {
            get
            {
                if (_functions == null)
                {
                    _functions = GetData<DBFunctionData>("DB_Doc_GetAllDBFunctions");
                }
                return _functions;
            }
        }

        /// <summary>
        /// Reads the same "Plsql_GetAllPackages" id that FillData runs when PlSqlPackageSettings is
        /// selected.
        /// </summary>
        private List<PlSqlPackageData> _packages = null;
        public List<PlSqlPackageData> Packages
        {
            get
            {
                if(_packages == null)
                {
                    _packages = GetData<PlSqlPackageData>("Plsql_GetAllPackages");
                }
                return _packages;
            }
        }

        private List<DBTriggerData> _triggers = null;
        public List<DBTriggerData> Triggers
        {
            get
            {
                if (_triggers == null)
                {
                    _triggers = GetData<DBTriggerData>("DB_Doc_GetAllDBTriggers");
                }
                return _triggers;
            }
        }

        private List<DBSequenceData> _sequences = null;
        public List<DBSequenceData> Sequences
        {
            get
            {
                if (_sequences == null)
                {
                    _sequences = GetData<DBSequenceData>("DB_Doc_GetAllDBSequences");
                }
                return _sequences;
            }
        }

        /// <summary>
        /// Backed by "DB_Doc_GetAllDBTypes", the same id FillData uses for the Types section.
        /// </summary>
        private List<DBTypeData> _userDefninedTypes = null;
        public List<DBTypeData> UserDefindedTypes
        {
            get
            {
                if (_userDefninedTypes == null)
                {
                    _userDefninedTypes = GetData<DBTypeData>("DB_Doc_GetAllDBTypes");
                }
                return _userDefninedTypes;
            }
        }

        /// <summary>
        /// The listing getters follow the same lazy pattern, keyed by each listing macro's static
        /// Id rather than by a string literal, so they track any change to those Ids.
        /// </summary>
        public List<VEItemListing> TableListing
        {
            get
            {
                if (_tableListing == null)
                {
                    _tableListing = GetData<VEItemListing>(AllTablesListingMacro.Id);
                }
                return _tableListing;
            }
        }
        public List<VEItemListing> ViewListing
        {
            get
            {
                if (_viewListing == null)
                {
                    _viewListing = GetData<VEItemListing>(AllViewsListingMacro.Id);
                }
                return _viewListing;
            }
        }
        public List<VEItemListing> TriggerListing
        {
            get
            {
                if (_triggerListing == null)
                {
                    _triggerListing = GetData<VEItemListing>(AllTriggerListingMacro.Id);
                }
                return _triggerListing;
            }
        }

        /// <summary>
        /// The package summary comes from the package-body listing macro, matching the listing call
        /// FillData makes for packages.
        /// </summary>
        public List<VEItemListing> PackageListing
        {
            get
            {
                if (_packageListing == null)
                {
                    _packageListing = GetData<VEItemListing>(PL_PackageBodyListingMacro.Id);
                }
                return _packageListing;
            }
        }
        public List<VEItemListing> SequenceListing
        {
            get
            {
                if (_sequenceListing == null)
                {
                    _sequenceListing = GetData<VEItemListing>(AllSequenceListingMacro.Id);
                }
                return _sequenceListing;
            }
        }
        public List<VEItemListing> ProcedureListing
        {
            get
            {
                if (_procedureListing == null)
                {
                    _procedureListing = GetData<VEItemListing>(AllProceduresListingMacro.Id);
                }
                return _procedureListing;
            }
        }
        public List<VEItemListing> FunctionListing
        {
            get
            {
                if (_functionListing == null)
                {
                    _functionListing = GetData<VEItemListing>(AllFunctionsListingMacro.Id);
                }
                return _functionListing;
            }
        }
        public List<VEItemListing> TypeListing
        {
            get
            {
                if (_typeListing == null)
                {
                    _typeListing = GetData<VEItemListing>(AllTypesListingMacro.Id);
                }
                return _typeListing;
            }
        }
    }
}
