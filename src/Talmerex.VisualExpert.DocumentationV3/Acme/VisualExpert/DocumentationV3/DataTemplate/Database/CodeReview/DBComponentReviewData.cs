/*
 * Builds the code-review data for one database component. FillData uses the item's DisplayIcon to
 * pick a set of named data paths and queries each one with GetData. For every listing that
 * contains the item's HierarchyId it adds a review entry. The entries are serialized through the
 * context executor under the path derived from "DB_SaveStatus_VEItem", and GetResult deserializes
 * them from that same path. FillData also runs further macros, several of them filtered into child
 * nodes of type DBColumnReviewData, and the lazy getters later fetch those results by the same
 * names and cache them in private fields.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    /// <summary>
    /// Serves both as a documentation data template and as a VEIDocGetData source; Name and
    /// GetResult read VEItem, so they depend on the item held by the base class for this instance.
    /// </summary>
    public class DBComponentReviewData : VEDocDataTemplate, VEIDocGetData
    {
        #region Membres

        
        /// <summary>
        /// Cache for ItemLocationContainers; null means the data has not been fetched yet.
        /// </summary>
        private List<VEItemLocationContainer> _itemContainers = null;

        

        #region Database Review
        /// <summary>
        /// Caches for the getters in the Datatemplates region; each stays null until its getter
        /// first runs, and if GetData returns null the field stays null, so the next access queries
        /// again.
        /// </summary>
        private List<VEItemListing> missingIndexColumns = null;
        private List<VEItemListing> unusedIndexColumns = null;
        private List<VEItemListing> identifiersNotFollowingNamingConventions = null;

        private List<VEItemListing> tsNamingConventionsViews = null;
        private List<VEItemListing> tsNamingConventionsProcedures = null;
        private List<VEItemListing> tsNamingConventionsSequences = null;
        private List<VEItemListing> tsNamingConventionsTriggers = null;
        private List<VEItemListing> tsNamingConventionsTypes = null;
        private List<VEItemListing> tsNamingConventionsFunctions = null;
        #endregion

        #region Code Rules
        /// <summary>
        /// Cache for CodeRulesNotFollowed, whose data comes from the "CR_GetCodeRuleIssues" macro
        /// that FillData runs at its end.
        /// </summary>
        private List<VECodeRuleListingData> _codeRulesNotFollowed = null;
        #endregion


        #endregion

        #region Overrides

        /// <summary>
        /// Returns a new empty instance; cached listings and settings are not carried over, so the
        /// copy has to be loaded again before its getters return anything useful.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new DBComponentReviewData();
        }

        #endregion

        #region Propriétés
        /// <summary>
        /// Always returns the static GlobalId; because GlobalId is a public non-readonly static
        /// field, assigning it changes Id for every instance at once.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return DBComponentReviewData.GlobalId;
            }
        }
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBComponentReviewData;

        /// <summary>
        /// Forwards to the base VEItem, so it needs an item to be set before it is read.
        /// </summary>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// The base load runs first so the base state is ready; the explicit cast then throws
        /// InvalidCastException if the context carries settings of another type.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);

            _settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }

        /// <summary>
        /// Cache for UnusedVariable, filled from "PL_GetUnusedVariables", which FillData runs as a
        /// filtered macro.
        /// </summary>
        private List<VEItemListing> unusedVariable;
        private CodeReviewDocumentationSettings _settings;
        #endregion
        #region Methodes
        /// <summary>
        /// Adds a DBComponentReviewReport node for the item under parentNode, collects which review
        /// checks the item fails, stores them for GetResult, then runs the column-level and
        /// code-rule macros into the new node.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Keeps the parent node in the tree even if it ends up with no children.
            parentNode.CanBeDeleteIfNoChild = false;
            // The created node is the target that the filtered column macros at the end of this
            // method fill.
            VEDocNode node = parentNode.CreateNode(item, VEReportType.DBComponentReviewReport, false, false);

            // Runs the macro whose result ItemLocationContainers later reads under the same name.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");

            // Reused by every check below; each GetData call replaces it, so the initial empty
            // list only matters if no check runs.
            List<VEItemListing> listing = new List<VEItemListing>();
            List<VEItemUI> result = new List<VEItemUI>();

            // An empty path means that check is skipped; each branch below sets only the checks
            // that apply to its kind of item, and any check left empty is never queried.
            string pathDBGetMissingPrimaryKey = string.Empty;
            string pathDBGetMissingIndex = string.Empty;
            string pathDBGetUnusedIndexTable = string.Empty;
            string pathDBGetUnused = string.Empty;
            string pathDBGetNamingCov = string.Empty;
            string pathDBGetUnCommentedScript = string.Empty;
            string pathDBGetCodeSize = string.Empty;
            string pathDBEmpty = string.Empty;
            string pathDBGetUnusedVariable = string.Empty;

            // The branches are tried in order and the first match wins. For example, a DB_Table
            // item gets the missing-primary-key, missing-index, unused-index and unused-table
            // checks, but no naming-convention check.
            if ((item.DisplayIcon == VEDisplayIconType.DB_Column || item.DisplayIcon == VEDisplayIconType.TS_Unique_Key || item.DisplayIcon == VEDisplayIconType.DB_View || item.DisplayIcon == VEDisplayIconType.DB_Table))
            {
                pathDBGetMissingPrimaryKey = "DB_GetMissingPrimaryKey";
                pathDBGetMissingIndex = "DB_GetMissingIndexTable";
                pathDBGetUnusedIndexTable = "DB_GetUnusedIndexTables";
                pathDBGetUnused = "DB_GetUnusedTables";
            }

            else if ((item.DisplayIcon == VEDisplayIconType.DB_View || item.DisplayIcon == VEDisplayIconType.DB_View || item.DisplayIcon == VEDisplayIconType.DB_View))
            {
                pathDBGetMissingIndex = "DB_GetMissingIndexView";
                pathDBGetUnused = "DB_GetUnusedViews";
                pathDBGetNamingCov = "TS_GetViewsNotFollowingNamingConventions";
            }
            else if ((item.DisplayIcon == VEDisplayIconType.DB_Procedure  
                      || item.DisplayIcon == VEDisplayIconType.DB_Procedure || item.DisplayIcon == VEDisplayIconType.DB_Procedure || item.DisplayIcon == VEDisplayIconType.DB_Procedure || item.DisplayIcon == VEDisplayIconType.DB_Procedure))
            {
                // Procedures get the unused, uncommented, large-script, empty, unused-variable and
                // naming checks.
                pathDBGetUnused = "Doc_GetUnusedProcedures";
                pathDBGetUnCommentedScript = "Doc_GetUncommentedScriptsProcedure";
                pathDBGetCodeSize = "Doc_GetLargeScriptsProcedure";
                pathDBEmpty = "Doc_GetEmptyProcedures";
                pathDBGetUnusedVariable = "PL_GetUnusedVariablesProcedures";
                // The PL naming path is set first and is replaced by the TS one when the icon is
                // DB_Procedure.
                pathDBGetNamingCov = "PL_GetProceduresNotFollowingNamingConventions";     
                if(item.DisplayIcon == VEDisplayIconType.DB_Procedure)
                    pathDBGetNamingCov = "TS_GetProceduresNotFollowingNamingConventions";

            }
            else if (item.DisplayIcon == VEDisplayIconType.Function || item.DisplayIcon == VEDisplayIconType.DB_Function)
            {
                // A Function item keeps the PL naming path, while a DB_Function item has it
                // replaced by the TS path just below.
                pathDBGetUnused = "Doc_GetUnusedFunctions";
                pathDBGetUnusedVariable = "PL_GetUnusedVariablesFunctions"; 
                pathDBGetCodeSize = "Doc_GetLargeScriptsFunction";
                pathDBEmpty = "Doc_GetEmptyFunctions";
                pathDBGetUnCommentedScript = "Doc_GetUncommentedScriptsFunction";
                pathDBGetNamingCov = "PL_GetFunctionsNotFollowingNamingConventions";
                if(item.DisplayIcon == VEDisplayIconType.DB_Function)
                    pathDBGetNamingCov = "TS_GetFunctionsNotFollowingNamingConventions";

            }
            else if (item.DisplayIcon == VEDisplayIconType.Trigger || item.DisplayIcon == VEDisplayIconType.DB_Trigger || item.DisplayIcon == VEDisplayIconType.DB_Trigger)
            {
                // The same pattern as functions: a Trigger item keeps the PL naming path, and a
                // DB_Trigger item switches to the TS one.
                pathDBGetUnused = "Doc_GetUnusedTriggers";
                pathDBGetUnusedVariable = "PL_GetUnusedVariablesTriggers";
                pathDBGetCodeSize = "Doc_GetLargeScriptsTrigger";
                pathDBEmpty = "Doc_GetEmptyTriggers";
                pathDBGetUnCommentedScript = "Doc_GetUncommentedScriptsTrigger";
                pathDBGetNamingCov = "PL_GetTriggersNotFollowingNamingConventions";
                if (item.DisplayIcon == VEDisplayIconType.DB_Trigger)
                    pathDBGetNamingCov = "TS_GetTriggersNotFollowingNamingConventions";

            }
            else if (item.DisplayIcon == VEDisplayIconType.DB_Sequence || item.DisplayIcon == VEDisplayIconType.DB_Sequence)
            {
                // Sequences get no unused-variable or empty-body check, so those two paths stay
                // empty and are skipped.
                pathDBGetUnused = "Doc_GetUnusedSequences";                
                pathDBGetCodeSize = "Doc_GetLargeScriptsSequence";                
                pathDBGetUnCommentedScript = "Doc_GetUncommentedScriptsSequence";                
                pathDBGetNamingCov = "TS_GetSequencesNotFollowingNamingConventions";
            }
            else if (item.DisplayIcon == VEDisplayIconType.TS_Primary_Key || item.DisplayIcon == VEDisplayIconType.DB_Type)
            {
                // TS_Primary_Key and DB_Type items share the type paths: the unused, uncommented
                // and naming checks only.
                pathDBGetUnused = "Doc_GetUnusedTypes";
                pathDBGetUnCommentedScript = "Doc_GetUncommentedScriptsType";
                pathDBGetNamingCov = "TS_GetTypesNotFollowingNamingConventions";
            }

            #region PathToGetData

            // Every check follows the same pattern. It fetches the listing for the path, and if
            // any entry's ItemId equals item.HierarchyId it adds one VEItemUI whose icon marks the
            // issue, named through GetComponentReviewFromDisplayIcon. A path returning three
            // entries, one matching the item, adds exactly one entry.
            if (!string.IsNullOrEmpty(pathDBGetMissingPrimaryKey))
            {
                listing = GetData<VEItemListing>(pathDBGetMissingPrimaryKey, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBMissingPrimaryKey = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_MissingPrimaryKey };
                    uiDBMissingPrimaryKey.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBMissingPrimaryKey.DisplayIcon, false);
                    result.Add(uiDBMissingPrimaryKey);
                }
            }

            if (!string.IsNullOrEmpty(pathDBGetMissingIndex))
            {
                listing = GetData<VEItemListing>(pathDBGetMissingIndex, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetMissingIndex = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_MissingIndex };
                    uiDBGetMissingIndex.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetMissingIndex.DisplayIcon, false);
                    result.Add(uiDBGetMissingIndex);
                }
            }

            if (!string.IsNullOrEmpty(pathDBGetUnusedIndexTable))
            {
                listing = GetData<VEItemListing>(pathDBGetUnusedIndexTable, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetUnusedIndexTable = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_UnusedIndex };
                    uiDBGetUnusedIndexTable.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetUnusedIndexTable.DisplayIcon, false);
                    result.Add(uiDBGetUnusedIndexTable);
                }
            }

            if (!string.IsNullOrEmpty(pathDBGetUnused))
            {
                listing = GetData<VEItemListing>(pathDBGetUnused, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBUnused = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_UnusedComponent };
                    uiDBUnused.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBUnused.DisplayIcon, false);
                    result.Add(uiDBUnused);
                }                
            }

            if (!string.IsNullOrEmpty(pathDBGetUnusedVariable))
            {
                // Unused variables are queried against the grandparent's item rather than
                // parentNode.Item, so parentNode.Parent must exist whenever this check is
                // selected.
                VEItemUI ui = parentNode.Parent.Item;
                listing = GetData<VEItemListing>(pathDBGetUnusedVariable, ui);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetUnusedVariable = new VEItemUI()  { DisplayIcon = VEDisplayIconType.Doc_UnusedVariables };
                    uiDBGetUnusedVariable.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetUnusedVariable.DisplayIcon, false);
                    result.Add(uiDBGetUnusedVariable);
                }
                
            }

            if (!string.IsNullOrEmpty(pathDBGetCodeSize))
            {
                listing = GetData<VEItemListing>(pathDBGetCodeSize, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetCodeSize = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_LargeScript };
                    // The large-script, uncommented and empty checks pass true to
                    // GetComponentReviewFromDisplayIcon, while all the other checks pass false.
                    uiDBGetCodeSize.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetCodeSize.DisplayIcon, true);
                    result.Add(uiDBGetCodeSize);
                }                
            }

            if (!string.IsNullOrEmpty(pathDBGetUnCommentedScript))
            {
                listing = GetData<VEItemListing>(pathDBGetUnCommentedScript, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetUnCommentedScript = new VEItemUI()  { DisplayIcon = VEDisplayIconType.Doc_UncommentedScript };
                    uiDBGetUnCommentedScript.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetUnCommentedScript.DisplayIcon, true);
                    result.Add(uiDBGetUnCommentedScript);
                }                
            }

            if (!string.IsNullOrEmpty(pathDBEmpty))
            {
                listing = GetData<VEItemListing>(pathDBEmpty, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBEmpty = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_EmptyMethod };
                    uiDBEmpty.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBEmpty.DisplayIcon, true);
                    result.Add(uiDBEmpty);
                }                
            }

            if (!string.IsNullOrEmpty(pathDBGetNamingCov))
            {
                listing = GetData<VEItemListing>(pathDBGetNamingCov, parentNode.Item);
                if (listing.Exists(X => X.ItemId == item.HierarchyId))
                {
                    VEItemUI uiDBGetNamingCov = new VEItemUI() { DisplayIcon = VEDisplayIconType.Doc_NamingConventions };
                    uiDBGetNamingCov.Name = VEItemList.GetComponentReviewFromDisplayIcon(uiDBGetNamingCov.DisplayIcon, false);
                    result.Add(uiDBGetNamingCov);
                }
                
            }




            // Nothing is serialized when no check matched, so no entry list is written for that
            // item.
            if (0 < result.Count)
            {

                // The path is derived from "DB_SaveStatus_VEItem" and this item; GetResult
                // rebuilds it from VEItem, so the stored result is found again only when VEItem is
                // the item passed here.
                string pathDataToRetreive = Context.Executor.GetPathDataToRetreive("DB_SaveStatus_VEItem", item);

                Context.Executor.SerializeCore(pathDataToRetreive, result);
            }

            // This macro runs without a target node, while the next four are filtered into the
            // node created above as DBColumnReviewData children.
            cxt.ExecuteMacroWithFilter(item, "PL_GetUnusedVariables");
            cxt.ExecuteMacroWithFilter(item, "DB_GetMissingIndexTable", DBColumnReviewData.GlobalId, node);
            cxt.ExecuteMacroWithFilter(item, "DB_GetMissingIndexView", DBColumnReviewData.GlobalId, node);
            cxt.ExecuteMacroWithFilter(item, "DB_GetUnusedIndexColumn", DBColumnReviewData.GlobalId, node);
            cxt.ExecuteMacroWithFilter(item, "PL_GetIdentifiersNotFollowingNamingConventions", DBColumnReviewData.GlobalId, node);

            // Its data is what CodeRulesNotFollowed later reads and caches.
            cxt.ExecuteMacro(item, "CR_GetCodeRuleIssues");
            #endregion

        }

        #region Accesseurs

        /// <summary>
        /// Fetched on first access from the "PB_GetContainersForItemLocation" data that FillData
        /// produces, then cached.
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }
        

        /// <summary>
        /// Fetched on first access and then cached; a null result is not cached, so the data is
        /// queried again on the next access.
        /// </summary>
        public List<VEItemListing> UnusedVariable
        {
            get
            {
                if (unusedVariable == null)
                {
                    unusedVariable = GetData<VEItemListing>("PL_GetUnusedVariables");
                }
                return unusedVariable;
            }
        }
        

        #region Datatemplates
        
        /// <summary>
        /// Lazily loaded and cached on first access. The value kept combines the table and view
        /// listings.
        /// </summary>
        public List<VEItemListing> MissingIndexColumns
        {
            get
            {
                if (missingIndexColumns== null)
                {
                    List<VEItemListing> tableColumns = GetData<VEItemListing>("DB_GetMissingIndexTable");
                    List<VEItemListing> viewColumns = GetData<VEItemListing>("DB_GetMissingIndexView");
                    // When both parts exist they are merged; if only one exists, that list itself
                    // is cached without a copy; if both are null the field stays null and is
                    // queried again next time. For example, 3 table entries and 2 view entries
                    // give a new list of 5.
                    if (tableColumns != null && viewColumns != null)
                    {
                        // Copies the table list before AddRange so the list returned by GetData is
                        // not changed.
                        missingIndexColumns = new List<VEItemListing>(tableColumns);
                        missingIndexColumns.AddRange(viewColumns);
                    }
                    else
                    {
                        missingIndexColumns = tableColumns ?? viewColumns;
                    }
                }                
                return missingIndexColumns;
            }
        }

        /// <summary>
        /// Reads the "DB_GetUnusedIndexColumn" data that FillData sends to the column nodes, then
        /// caches it.
        /// </summary>
        public List<VEItemListing> UnusedIndexColumns
        {
            get
            {
                if (unusedIndexColumns == null)
                {
                    unusedIndexColumns = GetData<VEItemListing>("DB_GetUnusedIndexColumn");
                }
                return unusedIndexColumns;
            }
        }

        /// <summary>
        /// Reads the "PL_GetIdentifiersNotFollowingNamingConventions" data that FillData sends to
        /// the column nodes, then caches it.
        /// </summary>
        public List<VEItemListing> PLGetIdentifiersNotFollowingNamingConventions
        {
            get
            {
                if (identifiersNotFollowingNamingConventions == null)
                {
                    identifiersNotFollowingNamingConventions = GetData<VEItemListing>("PL_GetIdentifiersNotFollowingNamingConventions");
                }
                return identifiersNotFollowingNamingConventions;
            }
            
        }

        /// <summary>
        /// Reads the code-rule issues that FillData's last macro produces, then caches them.
        /// </summary>
        public List<VECodeRuleListingData> CodeRulesNotFollowed
        {
            get
            {
                if (_codeRulesNotFollowed == null)
                {
                    _codeRulesNotFollowed = GetData<VECodeRuleListingData>("CR_GetCodeRuleIssues");
                }
                return _codeRulesNotFollowed;
            }
        }
        #endregion

        #endregion

        #endregion
        
        /// <summary>
        /// Reads back the review entries that FillData serialized for VEItem, using the same
        /// "DB_SaveStatus_VEItem" path derivation.
        /// </summary>
        public List<VEItemUI> GetResult()
        {
            VEJobExecute job = Context.Executor;
            string path = job.GetPathDataToRetreive("DB_SaveStatus_VEItem", VEItem);
            // Whatever DeserializeCore yields for the path is returned as is, including when
            // FillData wrote nothing for this item.
            List<VEItemUI> items = job.DeserializeCore(path);
            return items;
        }
    }
}
