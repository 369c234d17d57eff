/*
 * Extension helpers that classify macro toggle buttons and tree-view items, and pick
 * representative items out of child collections. Macro checks read a VEMacroUI, either directly or
 * from a ToggleButton's DataContext. They compare its name or Id, ignoring case, against a caller
 * value or the fixed macro Ids declared below. Item checks switch on VEItemType, and the
 * VETreeviewItem overloads downcast to VEItemUI and answer false for anything else. The collection
 * helpers build on those checks: they favour non-virtual items, whose SourceCodeExtractedId is not
 * -1, and fall back to virtual items that pass CanSupportedItem or to the first item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Model;

namespace Talmerex.VisualExpert.UI.Touring
{
    public static class VEItemsHelper
    {
		#region Text 1 (MACRO)
		/// <summary>
		/// Fixed macro Ids, sorted into three families by the checks below: the first three are the
		/// all-tables macros, the next two the column macros, and the remaining eight the
		/// impact-analysis macros. Every comparison ignores case, so an Id that differs only in
		/// letter case still matches.
		/// </summary>
		private const string TS_GETALLTABLES = "TS_GetAllTables";
        private const string PLSQL_GETALLTABLES = "Plsql_GetAllTables";
        private const string DB_GETALLDBTABLES = "DB_GetAllDBTables";
        private const string PLSQL_GETCOLUMNS = "Plsql_GetColumns";
        private const string DB_GETALLDBCOLUMNS = "DB_GetAllDBColumns";
        private const string PLSQL_GETIMPACTANALYSIS = "Plsql_GetImpactAnalysis";
        private const string PB_REF_GETIMPACTANALYSIS = "PB_Ref_GetImpactAnalysis";
        private const string TS_GETIMPACTANALYSIS = "TS_GetImpactAnalysis";
        private const string CS_GETIMPACTANALYSIS = "CS_GetImpactAnalysis";
        private const string DB_GETIMPACTANALYSIS = "DB_GetImpactAnalysis";
        private const string GETIMPACTANALYSISONMSGEXCEPTION = "GetImpactAnalysisOnMsgException";
        private const string PB_GETIMPACTANALYSIS = "PB_GetImpactAnalysis";
        private const string PB_GETIMPACTANALYSISFUNOBJ = "PB_GetImpactAnalysisFunObj";
        #endregion
        #region MACRO
        /// <summary>
        /// Reads the button's DataContext as VEMacroUI, so a button bound to anything else, or to
        /// nothing, gives false. The match is on the wrapped Macro's Name, while the VEMacroUI
        /// overload further down compares the wrapper's own Name.
        /// </summary>
        public static bool IsValidMacroItem(this ToggleButton toggleButton, string macroName)
        {
            var item = toggleButton.DataContext as VEMacroUI;
            if (item == null) return false;

            return macroName.Equals(item.Macro.Name, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Works like the name check but compares against Macro.Id. It also returns false when the
        /// wrapper holds no Macro.
        /// </summary>
        public static bool IsValidMacroItemById(this ToggleButton toggleButton, string macroId)
        {
            var item = toggleButton.DataContext as VEMacroUI;
            if (item == null || item.Macro == null) return false;

            return macroId.Equals(item.Macro.Id, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// True when the bound macro's Id is one of the three all-tables Ids. For example, an Id of
        /// "plsql_getalltables" matches because the comparison ignores case.
        /// </summary>
        public static bool IsValidALLTABLESMacroItem(this ToggleButton toggleButton)
        {
            var item = toggleButton.DataContext as VEMacroUI;
            if (item == null) return false;
            return (item.Macro.Id.Equals(TS_GETALLTABLES, StringComparison.OrdinalIgnoreCase) || item.Macro.Id.Equals(PLSQL_GETALLTABLES, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(DB_GETALLDBTABLES, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Column family: true only for the two column Ids.
        /// </summary>
        public static bool IsValidColumnsMacroItem(this ToggleButton toggleButton)
        {
            var item = toggleButton.DataContext as VEMacroUI;
            if (item == null) return false;
            return (item.Macro.Id.Equals(PLSQL_GETCOLUMNS, StringComparison.OrdinalIgnoreCase) || item.Macro.Id.Equals(DB_GETALLDBCOLUMNS, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Impact-analysis family: true when the bound macro's Id equals any of the eight
        /// impact-analysis Ids.
        /// </summary>
        public static bool IsValidImpactAnalysisMacroItem(this ToggleButton toggleButton)
        {
            var item = toggleButton.DataContext as VEMacroUI;
            if (item == null) return false;
            return (item.Macro.Id.Equals(PLSQL_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase) 
                || item.Macro.Id.Equals(PB_REF_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(TS_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(DB_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(GETIMPACTANALYSISONMSGEXCEPTION, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(PB_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(PB_GETIMPACTANALYSISFUNOBJ, StringComparison.OrdinalIgnoreCase)
                || item.Macro.Id.Equals(CS_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Compares the caller's name with the wrapper's Name property rather than Macro.Name, so
        /// the two IsValidMacroItem overloads read different properties.
        /// </summary>
        public static bool IsValidMacroItem(this VEMacroUI macroItem, string macroName)
        {
            return macroName.Equals(macroItem.Name, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Same three all-tables Ids as the ToggleButton overload, applied to a VEMacroUI already
        /// in hand.
        /// </summary>
        public static bool IsValidALLTABLESMacroItem(this VEMacroUI macroItem)
        {
            return (macroItem.Macro.Id.Equals(TS_GETALLTABLES, StringComparison.OrdinalIgnoreCase) || macroItem.Macro.Id.Equals(PLSQL_GETALLTABLES, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(DB_GETALLDBTABLES, StringComparison.OrdinalIgnoreCase));
        }
        public static bool IsValidColumnsMacroItem(this VEMacroUI macroItem)
        {
            return (macroItem.Macro.Id.Equals(PLSQL_GETCOLUMNS, StringComparison.OrdinalIgnoreCase) || macroItem.Macro.Id.Equals(DB_GETALLDBCOLUMNS, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Same eight Ids as the ToggleButton impact-analysis check. A new impact macro has to be
        /// added to both lists to be recognized by both overloads.
        /// </summary>
        public static bool IsValidImpactAnalysisMacroItem(this VEMacroUI macroItem)
        {
            return (macroItem.Macro.Id.Equals(PLSQL_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase) 
                || macroItem.Macro.Id.Equals(PB_REF_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(TS_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(DB_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(GETIMPACTANALYSISONMSGEXCEPTION, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(PB_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(PB_GETIMPACTANALYSISFUNOBJ, StringComparison.OrdinalIgnoreCase)
                || macroItem.Macro.Id.Equals(CS_GETIMPACTANALYSIS, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Returns false when no Macro is attached; otherwise it compares Ids, ignoring case.
        /// </summary>
        public static bool IsValidMacroItemById(this VEMacroUI macroItem, string macroId)
        {
            if (macroItem.Macro == null) return false;
            return macroId.Equals(macroItem.Macro.Id, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        #region BOOLEAN
        #region VETreeviewItem
        /// <summary>
        /// Application-level nodes: SyndAppli, PBPbl and SyndTopArchi count, and every other type
        /// falls through to false.
        /// </summary>
        public static bool IsApplicationItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.SyndAppli:
                case VEItemType.PBPbl:
                case VEItemType.SyndTopArchi:
                    return true;
            }

            return false;
        }

        public static bool IsCodeRuleItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.CodeRule:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Plain and TS tables, PBDWTable and TS_View all count here, so a TS_View node passes as a
        /// table.
        /// </summary>
        public static bool IsTableItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.Table:
                case VEItemType.TS_Table:
                case VEItemType.PBDWTable:
                case VEItemType.TS_View:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A PL_SQL_Select node counts only when it also shows the REQUESTSELECT icon; a node of
        /// that type with any other icon returns false.
        /// </summary>
        public static bool IsSelectItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PL_SQL_Select:
                    return treeViewItem.DisplayIcon == VEDisplayIconType.REQUESTSELECT;
            }

            return false;
        }

        /// <summary>
        /// Needs a positive extracted-source id and an Implementation link. An id of 0 fails here,
        /// even though IsNonVirtualItem, which only rejects -1, treats it as non-virtual.
        /// </summary>
        public static bool IsValidSourceCodeItem(this VEItemUI treeViewItem)
        {
            return treeViewItem.SourceCodeExtractedId > 0 && treeViewItem.LinkType == LinkInfo.Implementation;
        }

        /// <summary>
        /// Narrower than IsProcedureItem: only PL_Procedure and TS_Procedure count.
        /// </summary>
        public static bool IsStoredProcedureItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PL_Procedure:
                case VEItemType.TS_Procedure:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Matches VEItemType.Application only.
        /// </summary>
        public static bool IsPBLItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.Application:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// These four column types also appear in the IsLocateMacroItem list, where a column can
        /// still be refused because of its class or icon.
        /// </summary>
        public static bool IsColumnItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.Column:
                case VEItemType.PBColumn:
                case VEItemType.TS_Column:
                case VEItemType.TSViewCol:
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Reads the rule's hit count from Description. Any parse failure (null, empty or
        /// non-numeric text, or overflow) is swallowed and leaves the count at 0. So a CodeRule
        /// with Description "3" has a result, while one with "n/a" or "0" does not; non-CodeRule
        /// items are always false.
        /// </summary>
        public static bool HasResult(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                int count = 0;
                try
                {
                    count = int.Parse(item.Description);
                }
                catch (Exception)
                {
                }
                return item.Type == VEItemType.CodeRule && count > 0;
            }
            else return false;
        }
        /// <summary>
        /// Tree-view form of IsCodeRuleItem; nodes that are not VEItemUI give false.
        /// </summary>
        public static bool IsCodeRuleItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.CodeRule;
            }
            else return false;
        }
        /// <summary>
        /// Each of the following root checks compares against a single VEItemType and returns false
        /// for nodes that are not VEItemUI.
        /// </summary>
        public static bool IsTablesRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLRootTable;
            }
            else return false;
        }
        public static bool IsStoredProceduresRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLRootProcedureBody;
            }
            else return false;
        }
        public static bool IsPBLSRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBRootPBL;
            }
            else return false;
        }
        public static bool IsDataWindowsRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_DatawindowsRoot;
            }
            else return false;
        }
        public static bool IsPBProjectItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBPbl;
            }
            else return false;
        }
        public static bool IsWindowsRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_WindowsRoot;
            }
            else return false;
        }
        public static bool IsApplicationObjectRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_ApplicationObjectRoot;
            }
            else return false;
        }
        public static bool IsFunctionObjectRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_FunctionObjectRoot;
            }
            else return false;
        }
        public static bool IsMenuRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_MenusRoot;
            }
            else return false;
        }
        public static bool IsUserObjectRootItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PLSQL_UserObjectRoot;
            }
            else return false;
        }
        /// <summary>
        /// These are object-type checks rather than root checks: PBUserObject here, and
        /// PBGraphicObject next.
        /// </summary>
        public static bool IsPBUserObjectItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBUserObject;
            }
            else return false;
        }
        public static bool IsPBGraphicObjectItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBGraphicObject;
            }
            else return false;
        }
        /// <summary>
        /// Two-stage test: the node type must be in this list, and then CanSupportedLocateItem must
        /// accept the node's class and icon. Types outside the list give false without the icon
        /// check.
        /// </summary>
        public static bool IsLocateMacroItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                switch (item.Type)
                {
                    case VEItemType.Unknown:
                    case VEItemType.Instruction:
                    case VEItemType.PLSQL_Main_Package:
                    case VEItemType.PL_Function:
                    case VEItemType.PL_Trigger:
                    case VEItemType.PBUserObject:
                    case VEItemType.Application:
                    case VEItemType.PBFunction:
                    case VEItemType.PBContent:
                    case VEItemType.PBDataWindow:
                    case VEItemType.PL_Package:
                    case VEItemType.Plsql_Proc_Functions:
                    case VEItemType.PBVariable:
                    case VEItemType.PBMenu:
                    case VEItemType.DWLocalObject:
                    case VEItemType.SequenceOfInstruction:
                    case VEItemType.Column:
                    case VEItemType.PBColumn:
                    case VEItemType.TS_Column:
                    case VEItemType.TSViewCol:
                        return CanSupportedLocateItem(item);
                }
            }
            return false;
        }
        /// <summary>
        /// Rejects NumberRefVEItemType instances and nodes showing the REQUESTSELECT, SEQLINE or
        /// LINKMSGBOXEVALUATION icons. It differs from CanSupportedItem only by also rejecting
        /// REQUESTSELECT, so a select-request node can be picked from a list but is not offered for
        /// locating.
        /// </summary>
        public static bool CanSupportedLocateItem(VEItemUI veItem)
        {
            return ((veItem is NumberRefVEItemType == false) && veItem.DisplayIcon != VEDisplayIconType.REQUESTSELECT
                && veItem.DisplayIcon != VEDisplayIconType.SEQLINE && veItem.DisplayIcon != VEDisplayIconType.LINKMSGBOXEVALUATION);
        }
        /// <summary>
        /// Definition-capable types. Unlike IsLocateMacroItem, there is no icon or class filter
        /// here, and Variable and PBGraphicObject appear here but not in the locate list.
        /// </summary>
        public static bool IsDefinitionMacroItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                switch (item.Type)
                {
                    case VEItemType.PL_Trigger:
                    case VEItemType.PL_Function:
                    case VEItemType.PBMenu:
                    case VEItemType.PBUserObject:
                    case VEItemType.Plsql_Proc_Functions:
                    case VEItemType.PBContent:
                    case VEItemType.DWLocalObject:
                    case VEItemType.PBGraphicObject:
                    case VEItemType.PBVariable:
                    case VEItemType.Variable:
                        return true;
                }
            }
            return false;
        }
        public static bool IsPBMenuItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBMenu;
            }
            else return false;
        }
        public static bool IsPBContentItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.Type == VEItemType.PBContent;
            }
            else return false;
        }
        /// <summary>
        /// Only PL_Trigger counts here.
        /// </summary>
        public static bool IsWindowItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PL_Trigger:
                    return true;
            }

            return false;
        }
        #endregion
        #region VEItemUI
        /// <summary>
        /// The value -1 marks a virtual node with no extracted source; any other value, including
        /// 0, is non-virtual. Nodes that are not VEItemUI return false.
        /// </summary>
        public static bool IsNonVirtualItem(this VETreeviewItem item)
        {
            var veItem = item as VEItemUI;
            if (veItem == null) return false;

            return veItem.SourceCodeExtractedId != -1;
        }
        /// <summary>
        /// After the downcast, overload resolution picks the more specific VEItemUI overload, so
        /// this method does not call itself. The same holds for the IsProcedureItem,
        /// IsComponentItem and IsFunctionItem wrappers below.
        /// </summary>
        public static bool IsValidSourceCodeItem(this VETreeviewItem item)
        {
            var veItem = item as VEItemUI;
            if (veItem == null)
                return false;

            return veItem.IsValidSourceCodeItem();
        }
        public static bool IsProcedureItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.IsProcedureItem();
            }
            else return false;
        }
        public static bool IsComponentItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.IsComponentItem();
            }
            else return false;
        }
        /// <summary>
        /// Broader than IsStoredProcedureItem: it adds the main-procedure, ODBC and
        /// stored-procedure variants to PL_Procedure and TS_Procedure.
        /// </summary>
        public static bool IsProcedureItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PL_Procedure:
                case VEItemType.TS_Procedure:
                case VEItemType.PLSQL_Main_Procedure:
                case VEItemType.ODBCStoreProcedure:
                case VEItemType.Plsql_StoreProc:
                case VEItemType.TSP_StoreProc:
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Component types used by GetComponentItem to choose a node. PL_Procedure counts both as a
        /// component and as a procedure.
        /// </summary>
        public static bool IsComponentItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PBUserObject: 
                case VEItemType.PL_Package:
                case VEItemType.PBMenu:
                case VEItemType.PL_Procedure:
                case VEItemType.PL_Function:
                case VEItemType.PL_Trigger:
                case VEItemType.PBFunction:
                case VEItemType.PBVariable:
                case VEItemType.Plsql_Proc_Functions:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Overlaps with IsComponentItem, but adds PBContent and PBDataWindow and leaves out
        /// PL_Procedure, PL_Function, PBVariable and Plsql_Proc_Functions.
        /// </summary>
        public static bool IsReferenceItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PBUserObject:
                case VEItemType.PL_Package:
                case VEItemType.PBMenu:
                case VEItemType.PBContent:
                case VEItemType.PBFunction:
                case VEItemType.PL_Trigger:
                case VEItemType.PBDataWindow:
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Plsql_Proc_Functions and PBFunction, both of which also count as components.
        /// </summary>
        public static bool IsFunctionItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.Plsql_Proc_Functions:
                case VEItemType.PBFunction:
                    return true;
            }
            return false;
        }
        public static bool IsFunctionItem(this VETreeviewItem treeViewItem)
        {
            if (treeViewItem is VEItemUI)
            {
                VEItemUI item = treeViewItem as VEItemUI;
                return item.IsFunctionItem();
            }
            else return false;
        }
        /// <summary>
        /// Variable and PBVariable; of these, only PBVariable also counts as a component.
        /// </summary>
        public static bool IsVariableItem(this VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.Variable:
                case VEItemType.PBVariable:
                    return true;
            }
            return false;
        }
        #endregion
        #endregion
        #region LIST
        /// <summary>
        /// Returns the first non-virtual node in collection order. If none exists, only the first
        /// node is tried: it is returned when it is a VEItemUI that CanSupportedItem accepts,
        /// otherwise the result is null. For example, [virtual A, virtual B] yields A or null,
        /// never B. Null or empty input yields null.
        /// </summary>
        public static VETreeviewItem GetNonVirtualItem(this ObservableCollection<VETreeviewItem> items)
        {
            if (items == null || items.Count == 0)
                return null;

            foreach (var item in items)
            {
                if (item.IsNonVirtualItem())
                    return item;
            }

            var veItem = items[0] as VEItemUI;
            if (veItem != null && CanSupportedItem(veItem))
                return veItem;
            else
                return null;
        }
        /// <summary>
        /// Picks one non-virtual node by ItemExecutionTime and reports one virtual node through the
        /// out parameter, ranking both groups the same way. Times below 100 are preferred, and
        /// among them the largest wins. Times of 100 or more are used only when no lower time was
        /// picked, and then the smallest wins. Example: 40, 80, 150, 120 picks 80; only 150 and 120
        /// picks 120. Ties keep the earlier node because the comparisons are strict.
        /// </summary>
        public static VETreeviewItem FindItemByExecutionTime(this ObservableCollection<VETreeviewItem> items, out VETreeviewItem foundVirtualItem)
        {
            foundVirtualItem = null;
            if (items == null || items.Count == 0)
                return null;

            VETreeviewItem maxTime1Item = null;
            VETreeviewItem maxTime2Item = null;
            // Starting at 0 means only positive times can win the below-100 bucket, so a group
            // whose times are all 0 picks nothing. Starting at double.MaxValue lets any time of
            // 100 or more win the other bucket.
            double maxTime1 = 0;
            double maxTime2 = double.MaxValue;

            VETreeviewItem maxTime1Virtual = null;
            VETreeviewItem maxTime2Virtual = null;
            double maxTime1V = 0;
            double maxTime2V = double.MaxValue;
            try
            {
                foreach (var item in items)
                {
                    var veItem = item as VEItemUI;
                    if (veItem == null)
                        continue;

                    // Same split as IsNonVirtualItem: an id of -1 goes to the virtual trackers,
                    // and every other id goes to the returned ones.
                    if (veItem.SourceCodeExtractedId != -1)
                    {
                        // The split point is 100, so a time of exactly 100 goes to the
                        // smallest-wins bucket.
                        if (veItem.ItemExecutionTime < 100)
                        {
                            if (veItem.ItemExecutionTime > maxTime1)
                            {
                                maxTime1 = veItem.ItemExecutionTime;
                                maxTime1Item = item;
                            }
                        }
                        else
                        {
                            if (veItem.ItemExecutionTime < maxTime2)
                            {
                                maxTime2 = veItem.ItemExecutionTime;
                                maxTime2Item = item;
                            }
                        }
                    }
                    else
                    {
                        if (veItem.ItemExecutionTime < 100)
                        {
                            if (veItem.ItemExecutionTime > maxTime1V)
                            {
                                maxTime1V = veItem.ItemExecutionTime;
                                maxTime1Virtual = item;
                            }
                        }
                        else
                        {
                            if (veItem.ItemExecutionTime < maxTime2V)
                            {
                                maxTime2V = veItem.ItemExecutionTime;
                                maxTime2Virtual = item;
                            }
                        }

                    }
                }
                // Out value: the below-100 virtual pick, else the lowest virtual pick of 100 or
                // more, else null.
                foundVirtualItem = maxTime1Virtual;
                if (maxTime1Virtual == null)
                {
                    if (maxTime2Virtual != null)
                        foundVirtualItem = maxTime2Virtual;
                }
                // The return value follows the same fallback. When a below-100 pick exists,
                // control falls through and that pick is returned at the end.
                if (maxTime1Item == null)
                {
                    if (maxTime2Item != null)
                        return maxTime2Item;
                }
                
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown. If it happens during the scan, the out
                // value stays null and the return is whatever below-100 pick had been reached,
                // which may be null.
                VETraceHelper.WriteException(ex);
            }
            return maxTime1Item;
        }
        /// <summary>
        /// Returns the first node that passes the VEItemUI source-code check (positive id and
        /// Implementation link). Unlike the other finders there is no fallback, so no match gives
        /// null.
        /// </summary>
        public static VETreeviewItem GetSourceCodeItem(this ObservableCollection<VETreeviewItem> items)
        {
            if (items == null || items.Count == 0)
                return null;

            foreach (var item in items)
            {
                if (item.IsValidSourceCodeItem())
                    return item;
            }

            return null;
        }
        /// <summary>
        /// Builds up to count nodes: non-virtual ones first, in collection order, then supported
        /// virtual ones to fill the gap. Example with count 3 and [V1, N1, V2, N2], all virtuals
        /// supported: the non-virtual list is [N1, N2], the virtual list is [V1, V2], one slot is
        /// left, and the result is [N1, N2, V1]. Fewer than count come back when there are not
        /// enough candidates; null or empty input gives null.
        /// </summary>
        public static List<VETreeviewItem> GetItems(this ObservableCollection<VETreeviewItem> items, int count)
        {
            if (items == null || items.Count == 0)
                return null;

            var listItems = new List<VETreeviewItem>();
            var listSupportedVirtualItems = new List<VETreeviewItem>();
            foreach (var item in items)
            {
                // The scan stops once enough non-virtual nodes are found; any virtual candidates
                // gathered before then are simply not used.
                if (listItems.Count >= count)
                    break;

                if (item.IsNonVirtualItem())
                    listItems.Add(item);
                else if (listSupportedVirtualItems.Count < count && item is VEItemUI && CanSupportedItem(item as VEItemUI))
                    listSupportedVirtualItems.Add(item);
            }
            // A count of zero or less makes this zero or negative, so the first branch returns an
            // empty list.
            var needVirtualCount = count - listItems.Count;
            if (needVirtualCount < 1)
                return listItems.Take(count).ToList();
            else
            {
                listItems.AddRange(listSupportedVirtualItems.Take(needVirtualCount).ToList());
                return listItems;
            }
        }

        /// <summary>
        /// Accepts a node for list selection unless it is a NumberRefVEItemType or shows the
        /// SEQLINE or LINKMSGBOXEVALUATION icon. REQUESTSELECT nodes pass here.
        /// </summary>
        public static bool CanSupportedItem(VEItemUI veItem)
        {
            return ((veItem is NumberRefVEItemType == false) && veItem.DisplayIcon != VEDisplayIconType.SEQLINE
                && veItem.DisplayIcon != VEDisplayIconType.LINKMSGBOXEVALUATION);
        }
        /// <summary>
        /// Returns the first node that IsProcedureItem accepts. When none matches, the first node
        /// is returned anyway, so a non-null result does not mean a procedure was found.
        /// </summary>
        public static VETreeviewItem GetProcedureItem(this ObservableCollection<VETreeviewItem> items)
        {
            if (items == null || items.Count == 0)
                return null;

            foreach (var item in items)
            {
                if (item.IsProcedureItem())
                    return item;
            }

            return items[0];
        }
        /// <summary>
        /// Same fallback as GetProcedureItem, using IsComponentItem instead.
        /// </summary>
        public static VETreeviewItem GetComponentItem(this ObservableCollection<VETreeviewItem> items)
        {
            if (items == null || items.Count == 0)
                return null;

            foreach (var item in items)
            {
                if (item.IsComponentItem())
                    return item;
            }

            return items[0];
        }
        /// <summary>
        /// Case-insensitive match on VEItemUI.Name, skipping other node kinds. A null name matches
        /// nothing, and, as with the two finders above, a miss returns the first node rather than
        /// null.
        /// </summary>
        public static VETreeviewItem GetItemByName(this ObservableCollection<VETreeviewItem> items, string name)
        {
            if (items == null || items.Count == 0)
                return null;

            foreach (var item in items)
            {
                var veItem = item as VEItemUI;
                if (veItem == null)
                    continue;

                if (veItem.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return item;
            }

            return items[0];
        }

        #endregion
    }
}
