/*
 * Builds the code-review branch of a documentation tree for one PowerBuilder item, and also
 * exposes the same review findings as lazily loaded lists. LoadData has to run before FillData,
 * because FillData reads every flag from the CodeReviewDocumentationSettings that LoadData casts
 * out of the context. FillData first finds or creates six shared category nodes and a PBLs node
 * under a new main node. Then, for each of seven object kinds whose settings are Selected, it runs
 * every enabled macro twice: once into the shared category node and once into a child of a
 * per-kind group node. The listing properties call GetData with the same macro names and keep each
 * result in a private field.
 */
using Microsoft.CSharp.RuntimeBinder;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    /// <summary>
    /// Per-instance state is only _settings and the cached listing fields. Clone starts an instance
    /// with none of them filled.
    /// </summary>
    public class PBMainReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Assigned only in LoadData. FillData reads every Selected and Show flag through it, so it
        /// must be set before FillData runs, or the first flag check throws NullReferenceException.
        /// </summary>
        private CodeReviewDocumentationSettings _settings;
        /// <summary>
        /// Cache behind UnusedWindowsListing; null means the macro has not been queried yet. Every
        /// listing field in this class follows that rule, one field per macro name, with the getter
        /// of the same name as its only reader and writer.
        /// </summary>
        private List<VEItemListing> unusedWindowsListing = null;
        private List<VEItemListing> duplicatedWindowsListing = null;
        private List<VEItemListing> largeScriptWindowsListing = null;
        private List<VEItemListing> uncommentedScriptsWindowsListing = null;
        private List<VEItemListing> emptyMethodsWindowsListing = null;
        private List<VEItemListing> unnamedWindowsListing = null;
        private List<VEItemListing> unusedMenusListing = null;
        private List<VEItemListing> duplicatedMenusListing = null;
        private List<VEItemListing> largeScriptMenusListing = null;
        private List<VEItemListing> uncommentedScriptsMenusListing = null;
        private List<VEItemListing> emptyMethodsMenusListing = null;
        private List<VEItemListing> unnamedMenusListing = null;
        /// <summary>
        /// These fields have no initializer but start null by default as reference-type fields, so
        /// the lazy getters treat them exactly like the explicitly nulled ones above.
        /// </summary>
        private List<VEItemListing> emptyMethodsApplicationObjectsListing;
        private List<VEItemListing> uncommentedScriptsApplicationObjectsListing;
        private List<VEItemListing> largeScriptApplicationObjectsListing;
        private List<VEItemListing> duplicatedApplicationObjectsListing;
        private List<VEItemListing> unusedApplicationObjectsListing;
        private List<VEItemListing> unnamedApplicationObjectsListing;
        private List<VEItemListing> emptyMethodsFunctionObjectsListing;
        private List<VEItemListing> uncommentedScriptsFunctionObjectsListing;
        private List<VEItemListing> largeScriptFunctionObjectsListing;
        private List<VEItemListing> duplicatedFunctionObjectsListing;
        private List<VEItemListing> unusedFunctionObjectsListing;
        private List<VEItemListing> unnamedFunctionObjectsListing;
        /// <summary>
        /// Data windows only have unused and duplicated caches, matching the only two data-window
        /// checks that FillData runs.
        /// </summary>
        private List<VEItemListing> duplicatedDataWindowsListing;
        private List<VEItemListing> unusedDataWindowsListing;
        private List<VEItemListing> unusedUserObjectsListing;
        private List<VEItemListing> duplicatedUserObjectsListing;
        private List<VEItemListing> largeScriptUserObjectsListing;
        private List<VEItemListing> uncommentedScriptsUserObjectsListing;
        private List<VEItemListing> emptyMethodsUserObjectsListing;
        private List<VEItemListing> unnamedUserObjectsListing;
        /// <summary>
        /// The structure caches mirror the six structure checks in FillData, and each is paired
        /// with the macro of the same check.
        /// </summary>
        private List<VEItemListing> unusedStructuresListing;
        private List<VEItemListing> duplicatedStructuresListing;
        private List<VEItemListing> largeScriptStructuresListing;
        private List<VEItemListing> uncommentedScriptsStructuresListing;
        private List<VEItemListing> emptyMethodsStructuresListing;
        private List<VEItemListing> unnamedStructuresListing;
        /// <summary>
        /// Template id reported by Id for every instance. FillData passes other review templates'
        /// GlobalId values, such as PBWindowReviewData.GlobalId, alongside each macro name it
        /// executes.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBMainReviewData;

        /// <summary>
        /// Leaves every field null. Settings arrive later through LoadData, and listings arrive on
        /// first property read.
        /// </summary>
        public PBMainReviewData() { }
        /// <summary>
        /// Returns a fresh instance rather than a copy, so neither _settings nor any cached listing
        /// carries over. The clone needs its own LoadData call before FillData can read settings
        /// from it.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBMainReviewData();
        }

        /// <summary>
        /// Always returns the static GlobalId, so all instances of this class report the same
        /// template type regardless of their state.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        /// <summary>
        /// Runs the base loading and then takes the settings from the context. The cast is direct:
        /// a Settings object of any other type throws InvalidCastException here, while a null
        /// Settings leaves _settings null until FillData fails on its first flag check.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            this._settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }

        /// <summary>
        /// Builds the review subtree for item under parentNode. It creates mainNode, finds or
        /// creates six category nodes, and creates a PBLs node. Pass one sends each enabled check's
        /// macro output into the matching shared category node. Pass two creates a group node per
        /// Selected kind, with a child per enabled check, and runs the same macro into that child.
        /// A check enabled in settings therefore executes its macro twice per call.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Every node created below hangs off mainNode, either directly (categories, PBLs, kind
            // groups) or through a kind group node.
            VEDocNode mainNode = parentNode.CreateNode(item, VEReportType.PBMainReviewReport, false);

            // The lookup reuses a child already named Unused Components instead of adding a second
            // one. The string here must match the name in the CreateNode call on the next line, or
            // the lookup never finds the node it created.
            var usedComponent = mainNode.Children.FirstOrDefault(x => x.Name == "Unused Components");
            // The key is the item's HierarchyId with every slash replaced by an underscore,
            // followed by a fixed suffix. For a HierarchyId of App/Lib/Obj that gives
            // App_Lib_ObjUnusedComponents. The final 3 is passed the same way to every CreateNode
            // call in this method.
            if (usedComponent == null) { usedComponent = mainNode.CreateNode("Unused Components", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedComponents", 3); }

            // Same find-or-create rule for the duplicate category; all six category nodes use it
            // and differ only in name, icon and key suffix.
            var duplicateComponent = mainNode.Children.FirstOrDefault(x => x.Name == "Duplicate Components");
            if (duplicateComponent == null) { duplicateComponent = mainNode.CreateNode("Duplicate Components", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateComponents", 3); }

            // Large-script results of every kind collect here in pass one, whichever kind they
            // come from.
            var largeScriptsNode = mainNode.Children.FirstOrDefault(x => x.Name == "Large Scripts");
            if (largeScriptsNode == null) { largeScriptsNode = mainNode.CreateNode("Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScripts", 3); }

            // Uncommented-script results of every kind collect here; the node name and the lookup
            // string must stay identical.
            var uncommentedScriptsNode = mainNode.Children.FirstOrDefault(x => x.Name == "Uncommented Scripts");
            if (uncommentedScriptsNode == null) { uncommentedScriptsNode = mainNode.CreateNode("Uncommented Scripts", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedScripts", 3); }

            // Empty-method results of every kind collect here; a second call finds this node by
            // name rather than creating another.
            var emptyMethodsNode = mainNode.Children.FirstOrDefault(x => x.Name == "Empty Methods");
            if (emptyMethodsNode == null) { emptyMethodsNode = mainNode.CreateNode("Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyMethods", 3); }

            // Stored in unnamedNode. It receives the PB_GetUnnamed macros, which are gated by each
            // kind's ShowUnnameControls flag.
            var unnamedNode = mainNode.Children.FirstOrDefault(x => x.Name == "Naming Conventions");
            if (unnamedNode == null) { unnamedNode = mainNode.CreateNode("Naming Conventions", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventions", 3); }

            // Unlike the category nodes, the PBLs node is created on every call without first
            // checking mainNode's children, and without reading any setting.
            var pblsNode = mainNode.CreateNode("PBLs", VEDisplayIconType.PBProject, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "PBLs", 3);
            // PB_GetPblListForProject runs before any Selected check, paired with
            // PBPBLsReviewData.GlobalId, so the PBL listing is requested even when no object kind
            // is Selected.
            cxt.ExecuteMacroWithFilter(item, "PB_GetPblListForProject", PBPBLsReviewData.GlobalId, pblsNode);

            // Pass one, windows. Each Show flag gates one macro, and its output goes to the shared
            // category node for that check. This places window findings beside those of other
            // kinds under the same category.
            if(_settings.PBWindowReviewSettings.Selected)
            {
                // usedComponent is the Unused Components node found or created above. Every kind's
                // unused macro targets it in this pass.
                if (_settings.PBWindowReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedWindows", PBWindowReviewData.GlobalId, usedComponent);
                // Duplicated windows go to the shared duplicate category node; the same macro runs
                // again in pass two if the flag stays on.
                if (_settings.PBWindowReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedWindows", PBWindowReviewData.GlobalId, duplicateComponent);
                // Large-script windows go to largeScriptsNode; the macro name matches the one
                // LargeScriptWindowsListing loads.
                if (_settings.PBWindowReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptWindows", PBWindowReviewData.GlobalId, largeScriptsNode);
                // Within this block, uncommented scripts run before empty methods. The
                // user-object, function-object, structure and application-object blocks run those
                // two in the reverse order.
                if (_settings.PBWindowReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsWindow", PBWindowReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBWindowReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsWindow", PBWindowReviewData.GlobalId, emptyMethodsNode);
                // ShowUnnameControls gates the naming-convention check, whose results go into
                // unnamedNode.
                if (_settings.PBWindowReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedWindows", PBWindowReviewData.GlobalId, unnamedNode);
            }
            // User objects: the same six checks as windows, each gated by the
            // PBUserObjectReviewSettings flag of the same name, with empty methods executed before
            // uncommented scripts.
            if (_settings.PBUserObjectReviewSettings.Selected)
            {
                if (_settings.PBUserObjectReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedUserObjects", PBUserObjectReviewData.GlobalId, usedComponent);
                if (_settings.PBUserObjectReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedUserObjects", PBUserObjectReviewData.GlobalId, duplicateComponent);
                if (_settings.PBUserObjectReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptUserObjects", PBUserObjectReviewData.GlobalId, largeScriptsNode);
                if (_settings.PBUserObjectReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsUserObject", PBUserObjectReviewData.GlobalId, emptyMethodsNode);
                if (_settings.PBUserObjectReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsUserObject", PBUserObjectReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBUserObjectReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedUserObjects", PBUserObjectReviewData.GlobalId, unnamedNode);
            }
            // Data windows have only the unused and duplicate checks. No other
            // PBDataWindowReviewSettings flag is read in this method.
            if (_settings.PBDataWindowReviewSettings.Selected)
            {
                if (_settings.PBDataWindowReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedDataWindows", PBDataWindowReviewData.GlobalId, usedComponent);
                if (_settings.PBDataWindowReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedDataWindows", PBDataWindowReviewData.GlobalId, duplicateComponent);
            }
            // Menus: six checks in the same order as the windows block, each into its shared
            // category node.
            if (_settings.PBMenuReviewSettings.Selected)
            {
                if (_settings.PBMenuReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedMenus", PBMenuReviewData.GlobalId, usedComponent);
                if (_settings.PBMenuReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedMenus", PBMenuReviewData.GlobalId, duplicateComponent);
                if (_settings.PBMenuReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptMenus", PBMenuReviewData.GlobalId, largeScriptsNode);
                if (_settings.PBMenuReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsMenu", PBMenuReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBMenuReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsMenu", PBMenuReviewData.GlobalId, emptyMethodsNode);
                if (_settings.PBMenuReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedMenus", PBMenuReviewData.GlobalId, unnamedNode);
            }
            // Function objects: six checks, with empty methods before uncommented scripts, as in
            // the user-object block.
            if (_settings.PBFunctionObjectReviewSettings.Selected)
            {
                // The unused check here calls PB_GetUnusedFunctionObjectsDoc, which ends in Doc
                // unlike the other unused macros. Pass two and UnusedFunctionObjectsListing use
                // the same name, so a rename has to touch all three places.
                if (_settings.PBFunctionObjectReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedFunctionObjectsDoc", PBFunctionObjectReviewData.GlobalId, usedComponent);
                if (_settings.PBFunctionObjectReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedFunctionObjects", PBFunctionObjectReviewData.GlobalId, duplicateComponent);
                if (_settings.PBFunctionObjectReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptFunctionObjects", PBFunctionObjectReviewData.GlobalId, largeScriptsNode);
                if (_settings.PBFunctionObjectReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsFunctionObject", PBFunctionObjectReviewData.GlobalId, emptyMethodsNode);
                if (_settings.PBFunctionObjectReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsFunctionObject", PBFunctionObjectReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBFunctionObjectReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedFunctionObjects", PBFunctionObjectReviewData.GlobalId, unnamedNode);
            }
            // Structures: six checks, each into its shared category node, gated by
            // PBStructureReviewSettings.
            if (_settings.PBStructureReviewSettings.Selected)
            {
                if (_settings.PBStructureReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedStructures", PBStructureReviewData.GlobalId, usedComponent);
                if (_settings.PBStructureReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedStructures", PBStructureReviewData.GlobalId, duplicateComponent);
                if (_settings.PBStructureReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptStructures", PBStructureReviewData.GlobalId, largeScriptsNode);
                if (_settings.PBStructureReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsStructure", PBStructureReviewData.GlobalId, emptyMethodsNode);
                if (_settings.PBStructureReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsStructure", PBStructureReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBStructureReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedStructures", PBStructureReviewData.GlobalId, unnamedNode);
            }
            // Application objects: last kind in pass one; six checks, with empty methods before
            // uncommented scripts.
            if (_settings.PBApplicationObjectReviewSettings.Selected)
            {
                if (_settings.PBApplicationObjectReviewSettings.ShowUnusedComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedApplicationObjects", PBApplicationObjectReviewData.GlobalId, usedComponent);
                if (_settings.PBApplicationObjectReviewSettings.ShowDuplicateComponent)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedApplicationObjects", PBApplicationObjectReviewData.GlobalId, duplicateComponent);
                if (_settings.PBApplicationObjectReviewSettings.ShowLargeScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptApplicationObjects", PBApplicationObjectReviewData.GlobalId, largeScriptsNode);
                if (_settings.PBApplicationObjectReviewSettings.ShowEmptyMethods)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsApplicationObject", PBApplicationObjectReviewData.GlobalId, emptyMethodsNode);
                if (_settings.PBApplicationObjectReviewSettings.ShowUncommentedScripts)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsApplicationObject", PBApplicationObjectReviewData.GlobalId, uncommentedScriptsNode);
                if (_settings.PBApplicationObjectReviewSettings.ShowUnnameControls)
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedApplicationObjects", PBApplicationObjectReviewData.GlobalId, unnamedNode);
            }

            // Pass two starts here. The same Selected and Show flags are read again. For each
            // enabled check, the macro already run in pass one runs again into a dedicated child
            // node under a per-kind group node.
            if (_settings.PBWindowReviewSettings.Selected)
            {
                // The group node is created whenever windows are Selected, even if every Show flag
                // is off; in that case this block adds no children to it.
                VEDocNode windowsNode = mainNode.CreateNode("Windows", VEDisplayIconType.PBRootWindows, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Windows", 3);
                // CanBeDeleteIfNoChild is set on each per-kind group node in this pass. The six
                // category nodes and the PBLs node never get it in this method.
                windowsNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBWindowReviewSettings.ShowUnusedComponent)
                {
                    // Child keys use the same HierarchyId transform with kind-specific suffixes
                    // such as UnusedWindows, so they differ from the category keys built in pass
                    // one.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Unused Windows", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedWindows", PBWindowReviewData.GlobalId, unusedWindows);
                }
                if (_settings.PBWindowReviewSettings.ShowDuplicateComponent)
                {
                    // Each window branch declares its own local named unusedWindows, scoped to its
                    // if block. Here it holds the duplicated-windows node.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Duplicated Windows", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedWindows", PBWindowReviewData.GlobalId, unusedWindows);
                }
                if (_settings.PBWindowReviewSettings.ShowLargeScripts)
                {
                    // Display names in this pass are literal strings passed straight to CreateNode
                    // and vary in form, for example Window / Large Scripts here and Uncommented
                    // Windows below.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Window / Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptWindows", PBWindowReviewData.GlobalId, unusedWindows);
                }
                if (_settings.PBWindowReviewSettings.ShowUncommentedScripts)
                {
                    // This node is keyed UncommentedWindows and fed by
                    // PB_GetUncommentedScriptsWindow, the same macro that filled
                    // uncommentedScriptsNode in pass one.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Uncommented Windows", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsWindow", PBWindowReviewData.GlobalId, unusedWindows);
                }
                if (_settings.PBWindowReviewSettings.ShowEmptyMethods)
                {
                    // The key suffix is EmptyWindows while the macro is PB_GetEmptyMethodsWindow;
                    // keys and macro names are chosen independently.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Window / Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsWindow", PBWindowReviewData.GlobalId, unusedWindows);
                }
                if (_settings.PBWindowReviewSettings.ShowUnnameControls)
                {
                    // The display name keeps a trailing space as written, so anything that finds
                    // this node by name has to include it.
                    VEDocNode unusedWindows = windowsNode.CreateNode("Naming Conventions Windows ", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedWindows", PBWindowReviewData.GlobalId, unusedWindows);
                }
            }
            // User-object group node. It is created on each call where
            // PBUserObjectReviewSettings.Selected is true, with one child per enabled check.
            if (_settings.PBUserObjectReviewSettings.Selected)
            {
                // Uses the UserObject icon and the VEItemListing report type, like the other group
                // nodes, while their children use VEReportType.None.
                VEDocNode UserObjectsNode = mainNode.CreateNode("User Objects", VEDisplayIconType.UserObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UserObjects", 3);
                UserObjectsNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBUserObjectReviewSettings.ShowUnusedComponent)
                {
                    // Child for unused user objects, keyed UnusedUserObjects and filled by the
                    // same macro that targeted usedComponent in pass one.
                    VEDocNode unusedUserObjects = UserObjectsNode.CreateNode("Unused UserObjects", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedUserObjects", PBUserObjectReviewData.GlobalId, unusedUserObjects);
                }
                if (_settings.PBUserObjectReviewSettings.ShowDuplicateComponent)
                {
                    VEDocNode duplicateUserObjects = UserObjectsNode.CreateNode("Duplicated UserObjects", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedUserObjects", PBUserObjectReviewData.GlobalId, duplicateUserObjects);
                }
                if (_settings.PBUserObjectReviewSettings.ShowLargeScripts)
                {
                    // Large-script user objects get their own child here, in addition to their
                    // entries in largeScriptsNode from pass one.
                    VEDocNode LargeScriptsUserObject = UserObjectsNode.CreateNode("UserObjects / Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptUserObjects", PBUserObjectReviewData.GlobalId, LargeScriptsUserObject);
                }
                // In pass two, user objects run uncommented scripts before empty methods, unlike
                // the order their pass-one block uses.
                if (_settings.PBUserObjectReviewSettings.ShowUncommentedScripts)
                {
                    VEDocNode UncommentedScriptsUserObjects = UserObjectsNode.CreateNode("Uncommented UserObjects", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsUserObject", PBUserObjectReviewData.GlobalId, UncommentedScriptsUserObjects);
                }
                if (_settings.PBUserObjectReviewSettings.ShowEmptyMethods)
                {
                    VEDocNode EmptyMethodsUserObjects = UserObjectsNode.CreateNode("UserObjects / Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsUserObject", PBUserObjectReviewData.GlobalId, EmptyMethodsUserObjects);
                }
                if (_settings.PBUserObjectReviewSettings.ShowUnnameControls)
                {
                    // Naming-convention child for user objects; its macro is gated by
                    // ShowUnnameControls, as in pass one.
                    VEDocNode NamingConventionsUserObjects = UserObjectsNode.CreateNode("Naming Conventions / UserObjects", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsUserObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedUserObjects", PBUserObjectReviewData.GlobalId, NamingConventionsUserObjects);
                }
            }
            // Data-window group node with at most two children, matching the two checks of pass
            // one.
            if (_settings.PBDataWindowReviewSettings.Selected)
            {
                VEDocNode DataWindowsNode = mainNode.CreateNode("Datawindows", VEDisplayIconType.PBRootDataWindow, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Datawindows", 3);
                DataWindowsNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBDataWindowReviewSettings.ShowUnusedComponent)
                {
                    // Filled by PB_GetUnusedDataWindows, the macro that UnusedDataWindowsListing
                    // also loads.
                    VEDocNode unusedDataWindows = DataWindowsNode.CreateNode("Unused DataWindows", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedDataWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedDataWindows", PBDataWindowReviewData.GlobalId, unusedDataWindows);
                }
                if (_settings.PBDataWindowReviewSettings.ShowDuplicateComponent)
                {
                    // Filled by PB_GetDuplicatedDataWindows; with both flags off, this group node
                    // is left without children.
                    VEDocNode duplicateDataWindows = DataWindowsNode.CreateNode("Duplicated DataWindows", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateDataWindows", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedDataWindows", PBDataWindowReviewData.GlobalId, duplicateDataWindows);
                }
            }
            // Menu group node, created when PBMenuReviewSettings.Selected is true, with up to six
            // children.
            if (_settings.PBMenuReviewSettings.Selected)
            {
                VEDocNode MenusNode = mainNode.CreateNode("Menus", VEDisplayIconType.PBRootMenu, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Menus", 3);
                MenusNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBMenuReviewSettings.ShowUnusedComponent)
                {
                    // Unused menus child, keyed UnusedMenus, fed by PB_GetUnusedMenus.
                    VEDocNode unusedMenus = MenusNode.CreateNode("Unused Menus", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedMenus", PBMenuReviewData.GlobalId, unusedMenus);
                }
                if (_settings.PBMenuReviewSettings.ShowDuplicateComponent)
                {
                    VEDocNode duplicateMenus = MenusNode.CreateNode("Duplicated Menus", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedMenus", PBMenuReviewData.GlobalId, duplicateMenus);
                }
                if (_settings.PBMenuReviewSettings.ShowLargeScripts)
                {
                    // Large-script menus child, keyed LargeScriptsMenus, fed by
                    // PB_GetLargeScriptMenus.
                    VEDocNode LargeScriptsMenus = MenusNode.CreateNode("Menus / Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptMenus", PBMenuReviewData.GlobalId, LargeScriptsMenus);
                }
                if (_settings.PBMenuReviewSettings.ShowUncommentedScripts)
                {
                    // Uncommented menus child, keyed UncommentedMenus; its display name and key
                    // both differ from the category node's.
                    VEDocNode UncommentedScriptsMenus = MenusNode.CreateNode("Uncommented Menus", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsMenu", PBMenuReviewData.GlobalId, UncommentedScriptsMenus);
                }
                if (_settings.PBMenuReviewSettings.ShowEmptyMethods)
                {
                    // Empty-methods child for menus, fed by PB_GetEmptyMethodsMenu.
                    VEDocNode EmptyMethodsMenus = MenusNode.CreateNode("Menu / Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsMenu", PBMenuReviewData.GlobalId, EmptyMethodsMenus);
                }
                if (_settings.PBMenuReviewSettings.ShowUnnameControls)
                {
                    // Naming-convention child for menus, fed by PB_GetUnnamedMenus.
                    VEDocNode NamingConventionsMenus = MenusNode.CreateNode("Naming Conventions / Menus", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsMenus", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedMenus", PBMenuReviewData.GlobalId, NamingConventionsMenus);
                }
            }
            // Function-object group node, created when PBFunctionObjectReviewSettings.Selected is
            // true.
            if (_settings.PBFunctionObjectReviewSettings.Selected)
            {
                VEDocNode FunctionObjectsNode = mainNode.CreateNode("Function Objects", VEDisplayIconType.PBFunctionObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "FunctionObjects", 3);
                FunctionObjectsNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBFunctionObjectReviewSettings.ShowUnusedComponent)
                {
                    VEDocNode unusedFunctionObjects = FunctionObjectsNode.CreateNode("Unused Function Objects", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedFunctionObjects", 3);
                    // Runs PB_GetUnusedFunctionObjectsDoc, the same Doc-suffixed name used in pass
                    // one.
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedFunctionObjectsDoc", PBFunctionObjectReviewData.GlobalId, unusedFunctionObjects);
                }
                if (_settings.PBFunctionObjectReviewSettings.ShowDuplicateComponent)
                {
                    VEDocNode duplicateFunctionObjects = FunctionObjectsNode.CreateNode("Duplicated Function Objects", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateFunctionObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedFunctionObjects", PBFunctionObjectReviewData.GlobalId, duplicateFunctionObjects);
                }
                if (_settings.PBFunctionObjectReviewSettings.ShowLargeScripts)
                {
                    // Large-script function objects child, keyed LargeScriptsFunctionObjects.
                    VEDocNode LargeScriptsFunctionObjects = FunctionObjectsNode.CreateNode("Function Obj. / Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsFunctionObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptFunctionObjects", PBFunctionObjectReviewData.GlobalId, LargeScriptsFunctionObjects);
                }
                if (_settings.PBFunctionObjectReviewSettings.ShowUncommentedScripts)
                {
                    // Uncommented function objects child, fed by
                    // PB_GetUncommentedScriptsFunctionObject.
                    VEDocNode UncommentedScriptsFunctionObjects = FunctionObjectsNode.CreateNode("Uncommented Function Objects", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedFunctionObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsFunctionObject", PBFunctionObjectReviewData.GlobalId, UncommentedScriptsFunctionObjects);
                }
                if (_settings.PBFunctionObjectReviewSettings.ShowEmptyMethods)
                {
                    // Empty-methods child for function objects, keyed EmptyFunctionObjects.
                    VEDocNode EmptyMethodsFunctionObjects = FunctionObjectsNode.CreateNode("Function Objects / Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyFunctionObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsFunctionObject", PBFunctionObjectReviewData.GlobalId, EmptyMethodsFunctionObjects);
                }
                if (_settings.PBFunctionObjectReviewSettings.ShowUnnameControls)
                {
                    // Naming-convention child for function objects, fed by
                    // PB_GetUnnamedFunctionObjects.
                    VEDocNode NamingConventionsFunctionObjects = FunctionObjectsNode.CreateNode("Naming Conventions / Function Obj.", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsFunctionObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedFunctionObjects", PBFunctionObjectReviewData.GlobalId, NamingConventionsFunctionObjects);
                }
            }
            // Structure group node, using the Structure icon, with up to six children.
            if (_settings.PBStructureReviewSettings.Selected)
            {
                VEDocNode StructuresNode = mainNode.CreateNode("Structures", VEDisplayIconType.Structure, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Structures", 3);
                StructuresNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBStructureReviewSettings.ShowUnusedComponent)
                {
                    // Unused structures child, keyed UnusedStructures.
                    VEDocNode unusedStructures = StructuresNode.CreateNode("Unused Structures", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedStructures", PBStructureReviewData.GlobalId, unusedStructures);
                }
                if (_settings.PBStructureReviewSettings.ShowDuplicateComponent)
                {
                    // Duplicated structures child, keyed DuplicateStructures.
                    VEDocNode duplicateStructures = StructuresNode.CreateNode("Duplicated Structures", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedStructures", PBStructureReviewData.GlobalId, duplicateStructures);
                }
                if (_settings.PBStructureReviewSettings.ShowLargeScripts)
                {
                    // Large-script structures child, keyed LargeScriptsStructures.
                    VEDocNode LargeScriptsStructures = StructuresNode.CreateNode("Structures / Large scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptStructures", PBStructureReviewData.GlobalId, LargeScriptsStructures);
                }
                if (_settings.PBStructureReviewSettings.ShowUncommentedScripts)
                {
                    // The locals in this and the next branch carry AppObjects names but hold
                    // structure nodes. Each is scoped to its own if block, so it does not clash
                    // with the locals of the application-object block below.
                    VEDocNode UncommentedAppObjects = StructuresNode.CreateNode("Uncommented Structures", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsStructure", PBStructureReviewData.GlobalId, UncommentedAppObjects);
                }
                if (_settings.PBStructureReviewSettings.ShowEmptyMethods)
                {
                    // Empty-methods child for structures, keyed EmptyStructures.
                    VEDocNode EmptyMethodsAppObjects = StructuresNode.CreateNode("Structures / Empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsStructure", PBStructureReviewData.GlobalId, EmptyMethodsAppObjects);
                }

                if (_settings.PBStructureReviewSettings.ShowUnnameControls)
                {
                    // Naming-convention child for structures, fed by PB_GetUnnamedStructures.
                    VEDocNode NamingConventionsStructures = StructuresNode.CreateNode("Naming Conventions / Structures", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsStructures", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedStructures", PBStructureReviewData.GlobalId, NamingConventionsStructures);
                }
            }
            // Application-object group node, the last node this method adds to mainNode.
            if (_settings.PBApplicationObjectReviewSettings.Selected)
            {
                VEDocNode ApplicationObjectsNode = mainNode.CreateNode("Application Objects", VEDisplayIconType.Application, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "ApplicationObjects", 3);
                ApplicationObjectsNode.CanBeDeleteIfNoChild = true;
                if (_settings.PBApplicationObjectReviewSettings.ShowUnusedComponent)
                {
                    // Unused application objects child, keyed UnusedApplicationObjects.
                    VEDocNode unusedAppObjects = ApplicationObjectsNode.CreateNode("Unused Application Objects", VEDisplayIconType.Doc_UnusedComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UnusedApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedApplicationObjects", PBApplicationObjectReviewData.GlobalId, unusedAppObjects);
                }
                if (_settings.PBApplicationObjectReviewSettings.ShowDuplicateComponent)
                {
                    // Duplicated application objects child, keyed DuplicateApplicationObjects.
                    VEDocNode duplicateAppObjects = ApplicationObjectsNode.CreateNode("Duplicated Application Objects", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "DuplicateApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedApplicationObjects", PBApplicationObjectReviewData.GlobalId, duplicateAppObjects);
                }
                if (_settings.PBApplicationObjectReviewSettings.ShowLargeScripts)
                {
                    // Large-script application objects child. Its display string is used as
                    // written; only the key suffix LargeScriptsApplicationObjects follows the
                    // pattern of the other kinds.
                    VEDocNode LargeScriptsAppObjects = ApplicationObjectsNode.CreateNode("App. Objects / large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "LargeScriptsApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptApplicationObjects", PBApplicationObjectReviewData.GlobalId, LargeScriptsAppObjects);
                }
                if (_settings.PBApplicationObjectReviewSettings.ShowUncommentedScripts)
                {
                    // Uncommented application objects child, fed by
                    // PB_GetUncommentedScriptsApplicationObject.
                    VEDocNode UncommentedAppObjects = ApplicationObjectsNode.CreateNode("Uncommented Application Objects", VEDisplayIconType.Doc_UncommentedScript, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "UncommentedApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsApplicationObject", PBApplicationObjectReviewData.GlobalId, UncommentedAppObjects);
                }
                if (_settings.PBApplicationObjectReviewSettings.ShowEmptyMethods)
                {
                    // Empty-methods child for application objects, keyed EmptyApplicationObjects.
                    VEDocNode EmptyMethodsAppObjects = ApplicationObjectsNode.CreateNode("App. Objects / empty Methods", VEDisplayIconType.Doc_EmptyMethod, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "EmptyApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsApplicationObject", PBApplicationObjectReviewData.GlobalId, EmptyMethodsAppObjects);
                }
                if (_settings.PBApplicationObjectReviewSettings.ShowUnnameControls)
                {
                    // Naming-convention child for application objects, keyed
                    // NamingConventionsApplicationObjects.
                    VEDocNode NamingConventionsAppObjects = ApplicationObjectsNode.CreateNode("Naming Conventions / App. Objects", VEDisplayIconType.Doc_NamingConventions, VEReportType.None, item, item.HierarchyId.Replace("/", "_") + "NamingConventionsApplicationObjects", 3);
                    cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedApplicationObjects", PBApplicationObjectReviewData.GlobalId, NamingConventionsAppObjects);
                }
            }
        }

        /// <summary>
        /// Delegates to VEItem from the base class; this class never assigns VEItem itself.
        /// </summary>
        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        /// <summary>
        /// Lazy getter. The first read calls GetData with the macro FillData runs for unused
        /// windows and stores the list; later reads return that stored list without querying again.
        /// Settings are not consulted, so reading it runs the macro even when ShowUnusedComponent
        /// is off. If GetData returns null, the field stays null and the next read queries again.
        /// </summary>
        public List<VEItemListing> UnusedWindowsListing
        {
            get
            {
                if (this.unusedWindowsListing == null)
                {
                    this.unusedWindowsListing = GetData<VEItemListing>("PB_GetUnusedWindows");
                }
                // The cached List itself is returned, not a copy, so a caller that changes it
                // changes what every later read sees.
                return this.unusedWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedWindows, the macro pass one sends to the duplicate
        /// category node.
        /// </summary>
        public List<VEItemListing> DuplicatedWindowsListing
        {
            get
            {
                if (this.duplicatedWindowsListing == null)
                {
                    this.duplicatedWindowsListing = GetData<VEItemListing>("PB_GetDuplicatedWindows");
                }
                return this.duplicatedWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptWindows. It is loaded on first read and then reused
        /// for the life of this instance.
        /// </summary>
        public List<VEItemListing> LargeScriptWindowsListing
        {
            get
            {
                if (this.largeScriptWindowsListing == null)
                {
                    this.largeScriptWindowsListing = GetData<VEItemListing>("PB_GetLargeScriptWindows");
                }
                return this.largeScriptWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsWindow, singular Window, matching the name used
        /// in FillData.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsWindowsListing
        {
            get
            {
                if (this.uncommentedScriptsWindowsListing == null)
                {
                    this.uncommentedScriptsWindowsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsWindow");
                }
                return this.uncommentedScriptsWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsWindow.
        /// </summary>
        public List<VEItemListing> EmptyMethodsWindowsListing
        {
            get
            {
                if (this.emptyMethodsWindowsListing == null)
                {
                    this.emptyMethodsWindowsListing = GetData<VEItemListing>("PB_GetEmptyMethodsWindow");
                }
                return this.emptyMethodsWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedWindows, the naming-convention check for windows.
        /// </summary>
        public List<VEItemListing> UnnamedWindowsListing
        {
            get
            {
                if (this.unnamedWindowsListing == null)
                {
                    this.unnamedWindowsListing = GetData<VEItemListing>("PB_GetUnnamedWindows");
                }
                return this.unnamedWindowsListing;
            }
        }
        /// <summary>
        /// Menu listings start here. Each uses the menu macro name that FillData runs for the same
        /// check. This one loads PB_GetUnusedMenus.
        /// </summary>
        public List<VEItemListing> UnusedMenusListing
        {
            get
            {
                if (this.unusedMenusListing == null)
                {
                    this.unusedMenusListing = GetData<VEItemListing>("PB_GetUnusedMenus");
                }
                return this.unusedMenusListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedMenus.
        /// </summary>
        public List<VEItemListing> DuplicatedMenusListing
        {
            get
            {
                if (this.duplicatedMenusListing == null)
                {
                    this.duplicatedMenusListing = GetData<VEItemListing>("PB_GetDuplicatedMenus");
                }
                return this.duplicatedMenusListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptMenus.
        /// </summary>
        public List<VEItemListing> LargeScriptMenusListing
        {
            get
            {
                if (this.largeScriptMenusListing == null)
                {
                    this.largeScriptMenusListing = GetData<VEItemListing>("PB_GetLargeScriptMenus");
                }
                return this.largeScriptMenusListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsMenu.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsMenusListing
        {
            get
            {
                if (this.uncommentedScriptsMenusListing == null)
                {
                    this.uncommentedScriptsMenusListing = GetData<VEItemListing>("PB_GetUncommentedScriptsMenu");
                }
                return this.uncommentedScriptsMenusListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsMenu.
        /// </summary>
        public List<VEItemListing> EmptyMethodsMenusListing
        {
            get
            {
                if (this.emptyMethodsMenusListing == null)
                {
                    this.emptyMethodsMenusListing = GetData<VEItemListing>("PB_GetEmptyMethodsMenu");
                }
                return this.emptyMethodsMenusListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedMenus.
        /// </summary>
        public List<VEItemListing> UnnamedMenusListing
        {
            get
            {
                if (this.unnamedMenusListing == null)
                {
                    this.unnamedMenusListing = GetData<VEItemListing>("PB_GetUnnamedMenus");
                }
                return this.unnamedMenusListing;
            }
        }
        /// <summary>
        /// Application-object listings start here. This one loads PB_GetUnusedApplicationObjects on
        /// first read.
        /// </summary>
        public List<VEItemListing> UnusedApplicationObjectsListing
        {
            get
            {
                if (this.unusedApplicationObjectsListing == null)
                {
                    this.unusedApplicationObjectsListing = GetData<VEItemListing>("PB_GetUnusedApplicationObjects");
                }
                return this.unusedApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedApplicationObjects.
        /// </summary>
        public List<VEItemListing> DuplicatedApplicationObjectsListing
        {
            get
            {
                if (this.duplicatedApplicationObjectsListing == null)
                {
                    this.duplicatedApplicationObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedApplicationObjects");
                }
                return this.duplicatedApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptApplicationObjects.
        /// </summary>
        public List<VEItemListing> LargeScriptApplicationObjectsListing
        {
            get
            {
                if (this.largeScriptApplicationObjectsListing == null)
                {
                    this.largeScriptApplicationObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptApplicationObjects");
                }
                return this.largeScriptApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsApplicationObject.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsApplicationObjectsListing
        {
            get
            {
                if (this.uncommentedScriptsApplicationObjectsListing == null)
                {
                    this.uncommentedScriptsApplicationObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsApplicationObject");
                }
                return this.uncommentedScriptsApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsApplicationObject.
        /// </summary>
        public List<VEItemListing> EmptyMethodsApplicationObjectsListing
        {
            get
            {
                if (this.emptyMethodsApplicationObjectsListing == null)
                {
                    this.emptyMethodsApplicationObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsApplicationObject");
                }
                return this.emptyMethodsApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedApplicationObjects.
        /// </summary>
        public List<VEItemListing> UnnamedApplicationObjectsListing
        {
            get
            {
                if (this.unnamedApplicationObjectsListing == null)
                {
                    this.unnamedApplicationObjectsListing = GetData<VEItemListing>("PB_GetUnnamedApplicationObjects");
                }
                return this.unnamedApplicationObjectsListing;
            }
        }
        /// <summary>
        /// Loads PB_GetUnusedFunctionObjectsDoc, the Doc-suffixed name FillData also uses, rather
        /// than a name following the other unused macros.
        /// </summary>
        public List<VEItemListing> UnusedFunctionObjectsListing
        {
            get
            {
                if (this.unusedFunctionObjectsListing == null)
                {
                    this.unusedFunctionObjectsListing = GetData<VEItemListing>("PB_GetUnusedFunctionObjectsDoc");
                }
                return this.unusedFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedFunctionObjects.
        /// </summary>
        public List<VEItemListing> DuplicatedFunctionObjectsListing
        {
            get
            {
                if (this.duplicatedFunctionObjectsListing == null)
                {
                    this.duplicatedFunctionObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedFunctionObjects");
                }
                return this.duplicatedFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptFunctionObjects.
        /// </summary>
        public List<VEItemListing> LargeScriptFunctionObjectsListing
        {
            get
            {
                if (this.largeScriptFunctionObjectsListing == null)
                {
                    this.largeScriptFunctionObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptFunctionObjects");
                }
                return this.largeScriptFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsFunctionObject.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsFunctionObjectsListing
        {
            get
            {
                if (this.uncommentedScriptsFunctionObjectsListing == null)
                {
                    this.uncommentedScriptsFunctionObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsFunctionObject");
                }
                return this.uncommentedScriptsFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsFunctionObject.
        /// </summary>
        public List<VEItemListing> EmptyMethodsFunctionObjectsListing
        {
            get
            {
                if (this.emptyMethodsFunctionObjectsListing == null)
                {
                    this.emptyMethodsFunctionObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsFunctionObject");
                }
                return this.emptyMethodsFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedFunctionObjects.
        /// </summary>
        public List<VEItemListing> UnnamedFunctionObjectsListing
        {
            get
            {
                if (this.unnamedFunctionObjectsListing == null)
                {
                    this.unnamedFunctionObjectsListing = GetData<VEItemListing>("PB_GetUnnamedFunctionObjects");
                }
                return this.unnamedFunctionObjectsListing;
            }
        }
        /// <summary>
        /// Data windows expose only this listing and the duplicated one below, matching their two
        /// checks. This one loads PB_GetUnusedDataWindows.
        /// </summary>
        public List<VEItemListing> UnusedDataWindowsListing
        {
            get
            {
                if (this.unusedDataWindowsListing == null)
                {
                    this.unusedDataWindowsListing = GetData<VEItemListing>("PB_GetUnusedDataWindows");
                }
                return this.unusedDataWindowsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedDataWindows.
        /// </summary>
        public List<VEItemListing> DuplicatedDataWindowsListing
        {
            get
            {
                if (this.duplicatedDataWindowsListing == null)
                {
                    this.duplicatedDataWindowsListing = GetData<VEItemListing>("PB_GetDuplicatedDataWindows");
                }
                return this.duplicatedDataWindowsListing;
            }
        }
        /// <summary>
        /// User-object listings start here. This one loads PB_GetUnusedUserObjects.
        /// </summary>
        public List<VEItemListing> UnusedUserObjectsListing
        {
            get
            {
                if (this.unusedUserObjectsListing == null)
                {
                    this.unusedUserObjectsListing = GetData<VEItemListing>("PB_GetUnusedUserObjects");
                }
                return this.unusedUserObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedUserObjects.
        /// </summary>
        public List<VEItemListing> DuplicatedUserObjectsListing
        {
            get
            {
                if (this.duplicatedUserObjectsListing == null)
                {
                    this.duplicatedUserObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedUserObjects");
                }
                return this.duplicatedUserObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptUserObjects.
        /// </summary>
        public List<VEItemListing> LargeScriptUserObjectsListing
        {
            get
            {
                if (this.largeScriptUserObjectsListing == null)
                {
                    this.largeScriptUserObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptUserObjects");
                }
                return this.largeScriptUserObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsUserObject.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsUserObjectsListing
        {
            get
            {
                if (this.uncommentedScriptsUserObjectsListing == null)
                {
                    this.uncommentedScriptsUserObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsUserObject");
                }
                return this.uncommentedScriptsUserObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsUserObject.
        /// </summary>
        public List<VEItemListing> EmptyMethodsUserObjectsListing
        {
            get
            {
                if (this.emptyMethodsUserObjectsListing == null)
                {
                    this.emptyMethodsUserObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsUserObject");
                }
                return this.emptyMethodsUserObjectsListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedUserObjects.
        /// </summary>
        public List<VEItemListing> UnnamedUserObjectsListing
        {
            get
            {
                if (this.unnamedUserObjectsListing == null)
                {
                    this.unnamedUserObjectsListing = GetData<VEItemListing>("PB_GetUnnamedUserObjects");
                }
                return this.unnamedUserObjectsListing;
            }
        }
        /// <summary>
        /// Structure listings start here. This one loads PB_GetUnusedStructures.
        /// </summary>
        public List<VEItemListing> UnusedStructuresListing
        {
            get
            {
                if (this.unusedStructuresListing == null)
                {
                    this.unusedStructuresListing = GetData<VEItemListing>("PB_GetUnusedStructures");
                }
                return this.unusedStructuresListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetDuplicatedStructures.
        /// </summary>
        public List<VEItemListing> DuplicatedStructuresListing
        {
            get
            {
                if (this.duplicatedStructuresListing == null)
                {
                    this.duplicatedStructuresListing = GetData<VEItemListing>("PB_GetDuplicatedStructures");
                }
                return this.duplicatedStructuresListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetLargeScriptStructures.
        /// </summary>
        public List<VEItemListing> LargeScriptStructuresListing
        {
            get
            {
                if (this.largeScriptStructuresListing == null)
                {
                    this.largeScriptStructuresListing = GetData<VEItemListing>("PB_GetLargeScriptStructures");
                }
                return this.largeScriptStructuresListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUncommentedScriptsStructure.
        /// </summary>
        public List<VEItemListing> UncommentedScriptsStructuresListing
        {
            get
            {
                if (this.uncommentedScriptsStructuresListing == null)
                {
                    this.uncommentedScriptsStructuresListing = GetData<VEItemListing>("PB_GetUncommentedScriptsStructure");
                }
                return this.uncommentedScriptsStructuresListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetEmptyMethodsStructure.
        /// </summary>
        public List<VEItemListing> EmptyMethodsStructuresListing
        {
            get
            {
                if (this.emptyMethodsStructuresListing == null)
                {
                    this.emptyMethodsStructuresListing = GetData<VEItemListing>("PB_GetEmptyMethodsStructure");
                }
                return this.emptyMethodsStructuresListing;
            }
        }
        /// <summary>
        /// Cached result of PB_GetUnnamedStructures, the last of the lazily loaded listings.
        /// </summary>
        public List<VEItemListing> UnnamedStructuresListing
        {
            get
            {
                if (this.unnamedStructuresListing == null)
                {
                    this.unnamedStructuresListing = GetData<VEItemListing>("PB_GetUnnamedStructures");
                }
                return this.unnamedStructuresListing;
            }
        }
    }
}
