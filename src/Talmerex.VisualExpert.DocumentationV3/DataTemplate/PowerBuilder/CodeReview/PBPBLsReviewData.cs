/*
 * Builds the code-review section for a PowerBuilder item and exposes the review results as lists
 * that load on first read. FillData creates a report node under the given parent and runs the
 * component-list and item-location macros. It then finds or creates six category nodes. For each
 * component kind enabled in the settings, it runs one filtered macro per enabled check and puts
 * the results under the matching category node. LoadData must run before FillData, because
 * FillData reads _settings and LoadData is what assigns it. Each list property later fetches, by
 * macro name, the data produced for the same check and caches it in its own field.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;

/// <summary>
/// Data template for the PBLs review report. FillData populates the documentation tree, and the
/// cached list properties hand the macro results to the report.
/// </summary>
public class PBPBLsReviewData : VEDocDataTemplate, VEIDocGetData
{
    /// <summary>
    /// The new modifier hides the base class's static GlobalId. Id returns this value so the engine
    /// can tell this template apart from the per-kind templates that FillData passes as filters.
    /// </summary>
    public static new VEDataTemplateType GlobalId = VEDataTemplateType.PBPBLsReviewData;

    #region Get Data
    /// <summary>
    /// Returns a fresh instance rather than a copy. The clone starts with null settings and empty
    /// caches, so LoadData has to run on it before FillData.
    /// </summary>
    public override VEIDocDataTemplate Clone() => new PBPBLsReviewData();

    public override VEDataTemplateType Id => GlobalId;
    public string Name => VEItem.Name;
    /// <summary>
    /// Assigned only in LoadData, and null until then. FillData dereferences it on every settings
    /// check, so calling FillData first throws a NullReferenceException.
    /// </summary>
    CodeReviewDocumentationSettings _settings;
    /// <summary>
    /// Cache for AllComponents. Null means the component-list data has not been fetched yet.
    /// </summary>
    private List<VEItemListing> _allComponents = null;
    /// <summary>
    /// Cache for ItemLocationContainers, which is filled on first read in the same way as the
    /// listing caches.
    /// </summary>
    private List<VEItemLocationContainer> _itemContainers = null;
    /// <summary>
    /// One cache field per check and component kind. Each stays null until its property is first
    /// read, then holds whatever GetData returned for that check's macro.
    /// </summary>
    private List<VEItemListing> unusedWindowsListing;
    private List<VEItemListing> duplicatedWindowsListing;
    private List<VEItemListing> largeScriptWindowsListing;
    private List<VEItemListing> uncommentedScriptsWindowsListing;
    private List<VEItemListing> emptyMethodsWindowsListing;
    private List<VEItemListing> unnamedWindowsListing;

    /// <summary>
    /// Menu caches. They cover the same six checks as windows, and FillData runs all six for menus.
    /// </summary>
    private List<VEItemListing> unusedMenusListing;
    private List<VEItemListing> duplicatedMenusListing;
    private List<VEItemListing> largeScriptMenusListing;
    private List<VEItemListing> uncommentedScriptsMenusListing;
    private List<VEItemListing> emptyMethodsMenusListing;
    private List<VEItemListing> unnamedMenusListing;

    /// <summary>
    /// Application object caches. They are declared in a different order from the window fields,
    /// but each is still paired with exactly one macro name in its property.
    /// </summary>
    private List<VEItemListing> emptyMethodsApplicationObjectsListing;
    private List<VEItemListing> uncommentedScriptsApplicationObjectsListing;
    private List<VEItemListing> largeScriptApplicationObjectsListing;
    private List<VEItemListing> duplicatedApplicationObjectsListing;
    private List<VEItemListing> unusedApplicationObjectsListing;
    private List<VEItemListing> unnamedApplicationObjectsListing;

    /// <summary>
    /// Function object caches. The unused-components check for this kind uses a macro whose name
    /// ends in Doc, unlike the other kinds.
    /// </summary>
    private List<VEItemListing> emptyMethodsFunctionObjectsListing;
    private List<VEItemListing> uncommentedScriptsFunctionObjectsListing;
    private List<VEItemListing> largeScriptFunctionObjectsListing;
    private List<VEItemListing> duplicatedFunctionObjectsListing;
    private List<VEItemListing> unusedFunctionObjectsListing;
    private List<VEItemListing> unnamedFunctionObjectsListing;

    /// <summary>
    /// Data windows have only two caches, matching FillData, which runs only the unused and
    /// duplicate checks for data windows.
    /// </summary>
    private List<VEItemListing> duplicatedDataWindowsListing;
    private List<VEItemListing> unusedDataWindowsListing;

    /// <summary>
    /// User object caches, covering the same six checks as windows and menus.
    /// </summary>
    private List<VEItemListing> unusedUserObjectsListing;
    private List<VEItemListing> duplicatedUserObjectsListing;
    private List<VEItemListing> largeScriptUserObjectsListing;
    private List<VEItemListing> uncommentedScriptsUserObjectsListing;
    private List<VEItemListing> emptyMethodsUserObjectsListing;
    private List<VEItemListing> unnamedUserObjectsListing;

    /// <summary>
    /// Structure caches. FillData runs all six checks for structures when their settings are
    /// selected.
    /// </summary>
    private List<VEItemListing> unusedStructuresListing;
    private List<VEItemListing> duplicatedStructuresListing;
    private List<VEItemListing> largeScriptStructuresListing;
    private List<VEItemListing> uncommentedScriptsStructuresListing;
    private List<VEItemListing> emptyMethodsStructuresListing;
    private List<VEItemListing> unnamedStructuresListing;

    /// <summary>
    /// Method executed when user launch the documentation. Used to load setting of documentation.
    /// </summary>
    public override void LoadData(VEDocContext cxt)
    {
        // The base load runs first, so any base-class state it sets up is in place before the
        // settings are cast and stored.
        base.LoadData(cxt);
        // This explicit cast throws InvalidCastException if the context carries any other settings
        // type. This template therefore only works inside a code-review documentation run.
        _settings = (CodeReviewDocumentationSettings)cxt.Settings;
    }

    /// <summary>
    /// Fills the tree for one item. The report node is created first, then the shared category
    /// nodes, and then the enabled per-kind macros attach their results under those nodes. Disabled
    /// kinds or checks run nothing, so their category nodes can end up with no children.
    /// </summary>
    public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
    {
        var appNode = parentNode.CreateNode(item, VEReportType.PBPBLsReviewReport, false, false);
        // Set on the report node before any macro targets it, so the priority value is already
        // present when the component-list macro below is attached to this node.
        appNode.PriorityMacroExecution = 100;

        // The component-list results are attached directly to the report node, filtered to the
        // component review template. AllComponents later reads this same macro's data by name.
        cxt.ExecuteMacroWithFilter(item, "PB_GetComponentList", PBComponentReviewData.GlobalId, appNode);
        // Runs without a filter or target node, so nothing is added to the tree here.
        // ItemLocationContainers reads this data later by name.
        cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");

        // Find-or-create by exact node name, so repeated runs on the same report node reuse one
        // category node instead of adding a duplicate. A node whose name differs even in letter
        // case will not match.
        var vinNd = appNode.Children.FirstOrDefault(x => x.Name == "Unused Components");
        if (vinNd == null)
        {
            // The node identifier replaces every slash in the hierarchy id and appends a suffix.
            // For example, the hierarchy id App/Lib yields App_LibUnusedComponents. Every category
            // node uses this same prefix with its own suffix, and the final argument 3 is passed
            // unchanged to all six.
            vinNd = appNode.CreateNode("Unused Components", VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UnusedComponents", 3);
            // Only this category is marked as not deletable when it has no children. The other
            // five keep whatever default CreateNode gives them, and this flag is set only when the
            // node is newly created here.
            vinNd.CanBeDeleteIfNoChild = false;
        }

        // The remaining category nodes follow the same find-or-create rule. All kinds below share
        // them, so results from windows, user objects, menus and others mix under one node per
        // check.
        var duplicateNd = appNode.Children.FirstOrDefault(x => x.Name == "Duplicate Components");
        if (duplicateNd == null)
            duplicateNd = appNode.CreateNode("Duplicate Components", VEDisplayIconType.Doc_DuplicateComponent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "DuplicateComponents", 3);

        var largeScriptNd = appNode.Children.FirstOrDefault(x => x.Name == "Large Scripts");
        if (largeScriptNd == null)
            largeScriptNd = appNode.CreateNode("Large Scripts", VEDisplayIconType.Doc_LargeScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "LargeScripts", 3);

        var uncommentScriptNd = appNode.Children.FirstOrDefault(x => x.Name == "Uncommented Scripts");
        if (uncommentScriptNd == null)
            uncommentScriptNd = appNode.CreateNode("Uncommented Scripts", VEDisplayIconType.Doc_UncommentedScript, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UncommentedScripts", 3);

        var emptyMethodNd = appNode.Children.FirstOrDefault(x => x.Name == "Empty Methods");
        if (emptyMethodNd == null)
            emptyMethodNd = appNode.CreateNode("Empty Methods", VEDisplayIconType.Doc_UnusedComponent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "EmptyMethods", 3);

        var namingConventionsNd = appNode.Children.FirstOrDefault(x => x.Name == "Naming Conventions");
        if (namingConventionsNd == null)
            namingConventionsNd = appNode.CreateNode("Naming Conventions", VEDisplayIconType.Doc_NamingConventions, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "NamingConventions", 3);

        // Each component kind is gated twice: first by its Selected flag, then by one flag per
        // check. Each enabled check runs its macro filtered to that kind's template and attaches
        // the results under the category node for that check.
        if (_settings.PBWindowReviewSettings.Selected)
        {
            // Unused windows go under the Unused Components node. The UnusedWindowsListing
            // property later reads this macro's data by the same name.
            if (_settings.PBWindowReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedWindows", PBWindowReviewData.GlobalId, vinNd);

            if (_settings.PBWindowReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedWindows", PBWindowReviewData.GlobalId, duplicateNd);

            if (_settings.PBWindowReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptWindows", PBWindowReviewData.GlobalId, largeScriptNd);

            if (_settings.PBWindowReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsWindow", PBWindowReviewData.GlobalId, uncommentScriptNd);

            if (_settings.PBWindowReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsWindow", PBWindowReviewData.GlobalId, emptyMethodNd);

            // The ShowUnnameControls flag routes results to the Naming Conventions node, which is
            // created with that display name even though the macros are named for unnamed
            // components.
            if (_settings.PBWindowReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedWindows", PBWindowReviewData.GlobalId, namingConventionsNd);
        }

        // User objects run the empty-methods check before the uncommented-scripts check, which is
        // the reverse of the window block. This changes the order in which these macros attach to
        // their nodes.
        if (_settings.PBUserObjectReviewSettings.Selected)
        {
            if (_settings.PBUserObjectReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedUserObjects", PBUserObjectReviewData.GlobalId, vinNd);

            if (_settings.PBUserObjectReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedUserObjects", PBUserObjectReviewData.GlobalId, duplicateNd);

            if (_settings.PBUserObjectReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptUserObjects", PBUserObjectReviewData.GlobalId, largeScriptNd);

            if (_settings.PBUserObjectReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsUserObject", PBUserObjectReviewData.GlobalId, emptyMethodNd);

            if (_settings.PBUserObjectReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsUserObject", PBUserObjectReviewData.GlobalId, uncommentScriptNd);

            if (_settings.PBUserObjectReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedUserObjects", PBUserObjectReviewData.GlobalId, namingConventionsNd);
        }

        // Only two checks exist for data windows. The other four flags on this settings object are
        // never read here, so toggling them has no effect on the report.
        if (_settings.PBDataWindowReviewSettings.Selected)
        {
            if (_settings.PBDataWindowReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedDataWindows", PBDataWindowReviewData.GlobalId, vinNd);
            if (_settings.PBDataWindowReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedDataWindows", PBDataWindowReviewData.GlobalId, duplicateNd);
        }

        // Menus run all six checks, using the same ordering as user objects.
        if (_settings.PBMenuReviewSettings.Selected)
        {
            if (_settings.PBMenuReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedMenus", PBMenuReviewData.GlobalId, vinNd);
            if (_settings.PBMenuReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedMenus", PBMenuReviewData.GlobalId, duplicateNd);
            if (_settings.PBMenuReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptMenus", PBMenuReviewData.GlobalId, largeScriptNd);
            if (_settings.PBMenuReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsMenu", PBMenuReviewData.GlobalId, emptyMethodNd);
            if (_settings.PBMenuReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsMenu", PBMenuReviewData.GlobalId, uncommentScriptNd);
            if (_settings.PBMenuReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedMenus", PBMenuReviewData.GlobalId, namingConventionsNd);
        }

        // The unused-components macro name for this kind ends in Doc. UnusedFunctionObjectsListing
        // uses that same name, so a rename must change both places.
        if (_settings.PBFunctionObjectReviewSettings.Selected)
        {
            if (_settings.PBFunctionObjectReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedFunctionObjectsDoc", PBFunctionObjectReviewData.GlobalId, vinNd);
            if (_settings.PBFunctionObjectReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedFunctionObjects", PBFunctionObjectReviewData.GlobalId, duplicateNd);
            if (_settings.PBFunctionObjectReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptFunctionObjects", PBFunctionObjectReviewData.GlobalId, largeScriptNd);
            if (_settings.PBFunctionObjectReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsFunctionObject", PBFunctionObjectReviewData.GlobalId, emptyMethodNd);
            if (_settings.PBFunctionObjectReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsFunctionObject", PBFunctionObjectReviewData.GlobalId, uncommentScriptNd);
            if (_settings.PBFunctionObjectReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedFunctionObjects", PBFunctionObjectReviewData.GlobalId, namingConventionsNd);
        }

        // Structures run all six checks, using the same node routing as the other kinds.
        if (_settings.PBStructureReviewSettings.Selected)
        {
            if (_settings.PBStructureReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedStructures", PBStructureReviewData.GlobalId, vinNd);
            if (_settings.PBStructureReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedStructures", PBStructureReviewData.GlobalId, duplicateNd);
            if (_settings.PBStructureReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptStructures", PBStructureReviewData.GlobalId, largeScriptNd);
            if (_settings.PBStructureReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsStructure", PBStructureReviewData.GlobalId, emptyMethodNd);
            if (_settings.PBStructureReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsStructure", PBStructureReviewData.GlobalId, uncommentScriptNd);
            if (_settings.PBStructureReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedStructures", PBStructureReviewData.GlobalId, namingConventionsNd);

        }

        // Application objects are processed last. Their results are appended after those of every
        // other selected kind in each shared category node.
        if (_settings.PBApplicationObjectReviewSettings.Selected)
        {

            if (_settings.PBApplicationObjectReviewSettings.ShowUnusedComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnusedApplicationObjects", PBApplicationObjectReviewData.GlobalId, vinNd);

            if (_settings.PBApplicationObjectReviewSettings.ShowDuplicateComponent)
                cxt.ExecuteMacroWithFilter(item, "PB_GetDuplicatedApplicationObjects", PBApplicationObjectReviewData.GlobalId, duplicateNd);

            if (_settings.PBApplicationObjectReviewSettings.ShowLargeScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetLargeScriptApplicationObjects", PBApplicationObjectReviewData.GlobalId, largeScriptNd);

            if (_settings.PBApplicationObjectReviewSettings.ShowEmptyMethods)
                cxt.ExecuteMacroWithFilter(item, "PB_GetEmptyMethodsApplicationObject", PBApplicationObjectReviewData.GlobalId, emptyMethodNd);

            if (_settings.PBApplicationObjectReviewSettings.ShowUncommentedScripts)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUncommentedScriptsApplicationObject", PBApplicationObjectReviewData.GlobalId, uncommentScriptNd);

            if (_settings.PBApplicationObjectReviewSettings.ShowUnnameControls)
                cxt.ExecuteMacroWithFilter(item, "PB_GetUnnamedApplicationObjects", PBApplicationObjectReviewData.GlobalId, namingConventionsNd);

        }
    }

    /// <summary>
    /// Give all VEItemListing of the component list
    /// </summary>
    public List<VEItemListing> AllComponents
    {
        // Loaded on first read from the data produced by the component-list macro in FillData. If
        // GetData returns null, the field stays null and the next read calls GetData again.
        get
        {
            if (_allComponents == null)
            {
                _allComponents = GetData<VEItemListing>("PB_GetComponentList");
            }
            return _allComponents;
        }
    }

    /// <summary>
    /// Give all VEItemLocationContainer of the item locations
    /// </summary>
    public List<VEItemLocationContainer> ItemLocationContainers
    {
        get
        {
            // The same lazy pattern as AllComponents, reading the data of the item-location macro
            // that FillData runs without a target node.
            if (_itemContainers == null)
            {
                _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
            }
            return _itemContainers;
        }
    }

    /// <summary>
    /// Every listing property below follows one pattern. On first read it calls GetData with the
    /// macro name that FillData ran for the same kind and check, caches the result, and returns the
    /// cached list on later reads.
    /// </summary>
    public List<VEItemListing> UnusedWindowsListing
    {
        get
        {
            // This null check is the only guard. Reading the property before the macro has run
            // caches whatever GetData returns at that point, and a stale non-null result is never
            // refreshed.
            if (unusedWindowsListing == null)
            {
                unusedWindowsListing = GetData<VEItemListing>("PB_GetUnusedWindows");
            }
            return unusedWindowsListing;
        }
    }
    public List<VEItemListing> DuplicatedWindowsListing
    {
        get
        {
            if (duplicatedWindowsListing == null)
            {
                duplicatedWindowsListing = GetData<VEItemListing>("PB_GetDuplicatedWindows");
            }
            return duplicatedWindowsListing;
        }
    }
    public List<VEItemListing> LargeScriptWindowsListing
    {
        get
        {
            if (largeScriptWindowsListing == null)
            {
                largeScriptWindowsListing = GetData<VEItemListing>("PB_GetLargeScriptWindows");
            }
            return largeScriptWindowsListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsWindowsListing
    {
        get
        {
            if (uncommentedScriptsWindowsListing == null)
            {
                uncommentedScriptsWindowsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsWindow");
            }
            return uncommentedScriptsWindowsListing;
        }
    }
    public List<VEItemListing> EmptyMethodsWindowsListing
    {
        get
        {
            if (emptyMethodsWindowsListing == null)
            {
                emptyMethodsWindowsListing = GetData<VEItemListing>("PB_GetEmptyMethodsWindow");
            }
            return emptyMethodsWindowsListing;
        }
    }
    /// <summary>
    /// The naming-convention results for windows, fetched by the macro that FillData ran under the
    /// Naming Conventions node.
    /// </summary>
    public List<VEItemListing> UnnamedWindowsListing
    {
        get
        {
            if (unnamedWindowsListing == null)
            {
                unnamedWindowsListing = GetData<VEItemListing>("PB_GetUnnamedWindows");
            }
            return unnamedWindowsListing;
        }
    }
    /// <summary>
    /// Menu listings mirror the window listings, one property per menu macro in FillData.
    /// </summary>
    public List<VEItemListing> UnusedMenusListing
    {
        get
        {
            if (unusedMenusListing == null)
            {
                unusedMenusListing = GetData<VEItemListing>("PB_GetUnusedMenus");
            }
            return unusedMenusListing;
        }
    }
    public List<VEItemListing> DuplicatedMenusListing
    {
        get
        {
            if (duplicatedMenusListing == null)
            {
                duplicatedMenusListing = GetData<VEItemListing>("PB_GetDuplicatedMenus");
            }
            return duplicatedMenusListing;
        }
    }
    public List<VEItemListing> LargeScriptMenusListing
    {
        get
        {
            if (largeScriptMenusListing == null)
            {
                largeScriptMenusListing = GetData<VEItemListing>("PB_GetLargeScriptMenus");
            }
            return largeScriptMenusListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsMenusListing
    {
        get
        {
            if (uncommentedScriptsMenusListing == null)
            {
                uncommentedScriptsMenusListing = GetData<VEItemListing>("PB_GetUncommentedScriptsMenu");
            }
            return uncommentedScriptsMenusListing;
        }
    }
    public List<VEItemListing> EmptyMethodsMenusListing
    {
        get
        {
            if (emptyMethodsMenusListing == null)
            {
                emptyMethodsMenusListing = GetData<VEItemListing>("PB_GetEmptyMethodsMenu");
            }
            return emptyMethodsMenusListing;
        }
    }
    public List<VEItemListing> UnnamedMenusListing
    {
        get
        {
            if (unnamedMenusListing == null)
            {
                unnamedMenusListing = GetData<VEItemListing>("PB_GetUnnamedMenus");
            }
            return unnamedMenusListing;
        }
    }
    /// <summary>
    /// Application object listings fetch the six application object macros by the same names used
    /// in FillData.
    /// </summary>
    public List<VEItemListing> UnusedApplicationObjectsListing
    {
        get
        {
            if (unusedApplicationObjectsListing == null)
            {
                unusedApplicationObjectsListing = GetData<VEItemListing>("PB_GetUnusedApplicationObjects");
            }
            return unusedApplicationObjectsListing;
        }
    }
    public List<VEItemListing> DuplicatedApplicationObjectsListing
    {
        get
        {
            if (duplicatedApplicationObjectsListing == null)
            {
                duplicatedApplicationObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedApplicationObjects");
            }
            return duplicatedApplicationObjectsListing;
        }
    }
    public List<VEItemListing> LargeScriptApplicationObjectsListing
    {
        get
        {
            if (largeScriptApplicationObjectsListing == null)
            {
                largeScriptApplicationObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptApplicationObjects");
            }
            return largeScriptApplicationObjectsListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsApplicationObjectsListing
    {
        get
        {
            if (uncommentedScriptsApplicationObjectsListing == null)
            {
                uncommentedScriptsApplicationObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsApplicationObject");
            }
            return uncommentedScriptsApplicationObjectsListing;
        }
    }
    public List<VEItemListing> EmptyMethodsApplicationObjectsListing
    {
        get
        {
            if (emptyMethodsApplicationObjectsListing == null)
            {
                emptyMethodsApplicationObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsApplicationObject");
            }
            return emptyMethodsApplicationObjectsListing;
        }
    }
    public List<VEItemListing> UnnamedApplicationObjectsListing
    {
        get
        {
            if (unnamedApplicationObjectsListing == null)
            {
                unnamedApplicationObjectsListing = GetData<VEItemListing>("PB_GetUnnamedApplicationObjects");
            }
            return unnamedApplicationObjectsListing;
        }
    }
    /// <summary>
    /// This name carries the Doc suffix, matching the unused function objects macro run in
    /// FillData.
    /// </summary>
    public List<VEItemListing> UnusedFunctionObjectsListing
    {
        get
        {
            if (unusedFunctionObjectsListing == null)
            {
                unusedFunctionObjectsListing = GetData<VEItemListing>("PB_GetUnusedFunctionObjectsDoc");
            }
            return unusedFunctionObjectsListing;
        }
    }
    public List<VEItemListing> DuplicatedFunctionObjectsListing
    {
        get
        {
            if (duplicatedFunctionObjectsListing == null)
            {
                duplicatedFunctionObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedFunctionObjects");
            }
            return duplicatedFunctionObjectsListing;
        }
    }
    public List<VEItemListing> LargeScriptFunctionObjectsListing
    {
        get
        {
            if (largeScriptFunctionObjectsListing == null)
            {
                largeScriptFunctionObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptFunctionObjects");
            }
            return largeScriptFunctionObjectsListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsFunctionObjectsListing
    {
        get
        {
            if (uncommentedScriptsFunctionObjectsListing == null)
            {
                uncommentedScriptsFunctionObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsFunctionObject");
            }
            return uncommentedScriptsFunctionObjectsListing;
        }
    }
    public List<VEItemListing> EmptyMethodsFunctionObjectsListing
    {
        get
        {
            if (emptyMethodsFunctionObjectsListing == null)
            {
                emptyMethodsFunctionObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsFunctionObject");
            }
            return emptyMethodsFunctionObjectsListing;
        }
    }
    public List<VEItemListing> UnnamedFunctionObjectsListing
    {
        get
        {
            if (unnamedFunctionObjectsListing == null)
            {
                unnamedFunctionObjectsListing = GetData<VEItemListing>("PB_GetUnnamedFunctionObjects");
            }
            return unnamedFunctionObjectsListing;
        }
    }
    /// <summary>
    /// Only two data window listings exist, matching the two data window checks in FillData.
    /// </summary>
    public List<VEItemListing> UnusedDataWindowsListing
    {
        get
        {
            if (unusedDataWindowsListing == null)
            {
                unusedDataWindowsListing = GetData<VEItemListing>("PB_GetUnusedDataWindows");
            }
            return unusedDataWindowsListing;
        }
    }
    public List<VEItemListing> DuplicatedDataWindowsListing
    {
        get
        {
            if (duplicatedDataWindowsListing == null)
            {
                duplicatedDataWindowsListing = GetData<VEItemListing>("PB_GetDuplicatedDataWindows");
            }
            return duplicatedDataWindowsListing;
        }
    }
    /// <summary>
    /// User object listings fetch the six user object macros, which FillData runs only when user
    /// objects are selected.
    /// </summary>
    public List<VEItemListing> UnusedUserObjectsListing
    {
        get
        {
            if (unusedUserObjectsListing == null)
            {
                unusedUserObjectsListing = GetData<VEItemListing>("PB_GetUnusedUserObjects");
            }
            return unusedUserObjectsListing;
        }
    }
    public List<VEItemListing> DuplicatedUserObjectsListing
    {
        get
        {
            if (duplicatedUserObjectsListing == null)
            {
                duplicatedUserObjectsListing = GetData<VEItemListing>("PB_GetDuplicatedUserObjects");
            }
            return duplicatedUserObjectsListing;
        }
    }
    public List<VEItemListing> LargeScriptUserObjectsListing
    {
        get
        {
            if (largeScriptUserObjectsListing == null)
            {
                largeScriptUserObjectsListing = GetData<VEItemListing>("PB_GetLargeScriptUserObjects");
            }
            return largeScriptUserObjectsListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsUserObjectsListing
    {
        get
        {
            if (uncommentedScriptsUserObjectsListing == null)
            {
                uncommentedScriptsUserObjectsListing = GetData<VEItemListing>("PB_GetUncommentedScriptsUserObject");
            }
            return uncommentedScriptsUserObjectsListing;
        }
    }
    public List<VEItemListing> EmptyMethodsUserObjectsListing
    {
        get
        {
            if (emptyMethodsUserObjectsListing == null)
            {
                emptyMethodsUserObjectsListing = GetData<VEItemListing>("PB_GetEmptyMethodsUserObject");
            }
            return emptyMethodsUserObjectsListing;
        }
    }
    public List<VEItemListing> UnnamedUserObjectsListing
    {
        get
        {
            if (unnamedUserObjectsListing == null)
            {
                unnamedUserObjectsListing = GetData<VEItemListing>("PB_GetUnnamedUserObjects");
            }
            return unnamedUserObjectsListing;
        }
    }
    /// <summary>
    /// Structure listings read the structure macro data. If FillData skipped a check, the property
    /// just returns whatever GetData yields for a macro that did not run.
    /// </summary>
    public List<VEItemListing> UnusedStructuresListing
    {
        get
        {
            if (unusedStructuresListing == null)
            {
                unusedStructuresListing = GetData<VEItemListing>("PB_GetUnusedStructures");
            }
            return unusedStructuresListing;
        }
    }
    public List<VEItemListing> DuplicatedStructuresListing
    {
        get
        {
            if (duplicatedStructuresListing == null)
            {
                duplicatedStructuresListing = GetData<VEItemListing>("PB_GetDuplicatedStructures");
            }
            return duplicatedStructuresListing;
        }
    }
    public List<VEItemListing> LargeScriptStructuresListing
    {
        get
        {
            if (largeScriptStructuresListing == null)
            {
                largeScriptStructuresListing = GetData<VEItemListing>("PB_GetLargeScriptStructures");
            }
            return largeScriptStructuresListing;
        }
    }
    public List<VEItemListing> UncommentedScriptsStructuresListing
    {
        get
        {
            if (uncommentedScriptsStructuresListing == null)
            {
                uncommentedScriptsStructuresListing = GetData<VEItemListing>("PB_GetUncommentedScriptsStructure");
            }
            return uncommentedScriptsStructuresListing;
        }
    }
    public List<VEItemListing> EmptyMethodsStructuresListing
    {
        get
        {
            if (emptyMethodsStructuresListing == null)
            {
                emptyMethodsStructuresListing = GetData<VEItemListing>("PB_GetEmptyMethodsStructure");
            }
            return emptyMethodsStructuresListing;
        }
    }
    /// <summary>
    /// Last structure listing, paired with the unnamed structures macro that FillData routes to the
    /// Naming Conventions node.
    /// </summary>
    public List<VEItemListing> UnnamedStructuresListing
    {
        get
        {
            if (unnamedStructuresListing == null)
            {
                unnamedStructuresListing = GetData<VEItemListing>("PB_GetUnnamedStructures");
            }
            return unnamedStructuresListing;
        }
    }
    #endregion
}
