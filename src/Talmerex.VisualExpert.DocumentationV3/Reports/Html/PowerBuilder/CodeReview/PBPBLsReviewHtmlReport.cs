/*
 * Renders the code-review HTML page for PowerBuilder libraries from PBPBLsReviewData. It is driven
 * by one CodeReviewDocumentationSettings object that holds a sub-setting per object kind. Generate
 * writes the page start and a title with the item's location containers, then walks seven kinds in
 * fixed order: windows, user objects, DataWindows, menus, function objects, structures and
 * application objects. A kind is skipped unless its Selected flag is true; within a selected kind,
 * each Show flag adds one CreateSchemaComponentsListing for the matching finding list. All output
 * is buffered and written to the stream in one call after the HTML creator is disposed.
 */
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.IO;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview;

/// <summary>
/// DataReport and Settings stay null until SetData and SetSetting run. Generate dereferences them,
/// and each of the seven nested review settings, without checks, so both calls are needed first and
/// every nested setting must be non-null.
/// </summary>
internal class PBPBLsReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
{
    /// <summary>
    /// Lets the base record the node and template, then keeps a typed reference for Generate. A
    /// template that is not PBPBLsReviewData throws InvalidCastException.
    /// </summary>
    public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
    {
        base.SetData(node, data);
        DataReport = (PBPBLsReviewData)data;
    }

    private PBPBLsReviewData DataReport { get; set; }
    public override void Dispose() => base.Dispose();

    /// <summary>
    /// Takes the shared code-review settings type rather than a per-kind one. The cast throws for
    /// any other VEDocumentationSettingBase subclass.
    /// </summary>
    public void SetSetting(VEDocumentationSettingBase dd) => Settings = (CodeReviewDocumentationSettings)dd;
    internal CodeReviewDocumentationSettings Settings { get; set; }

    /// <summary>
    /// Keyed to the general code-review settings id, which has to agree with the type SetSetting
    /// casts to.
    /// </summary>
    public SettingId SettingId => SettingId.CodeReviewDocumentationSettings;
    
    /// <summary>
    /// Creates a fresh instance with no data or settings copied; SetData and SetSetting must be
    /// repeated on it.
    /// </summary>
    public override VEIReport Clone()
    {
        return new PBPBLsReviewHtmlReport();
    }

    public override VEReportType ReportTypeId => VEReportType.PBPBLsReviewReport;
    public override VEDataTemplateType DataTemplateId => VEDataTemplateType.PBPBLsReviewData;

    /// <summary>
    /// Section order is fixed by the code, not by the settings. Selected gates a whole kind, and
    /// the Show flags pick listings within it. For example, with PBWindowReviewSettings.Selected
    /// false, no window listing appears even if ShowUnusedComponent is true. With every kind
    /// selected and every flag on, 6 + 6 + 2 + 6 + 6 + 6 + 6 = 38 listings are written.
    /// </summary>
    internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
    {
        var strBuild = new StringBuilder();
        using (var creator = new VECommonHtmlCreator(docExporter))
        {
            strBuild.Append(creator.StartHtmlPage());
            strBuild.Append(creator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
            strBuild.Append(creator.AddClearfix());

            #region Windows
            // Windows use all six checks in this order: unused, duplicated, large scripts,
            // uncommented scripts, empty methods and naming conventions.
            if(Settings.PBWindowReviewSettings.Selected)
            {
                // Each single-statement if appends exactly one listing; the two strings are the
                // element id and the heading shown for that list. VEDisplayIconType.Window is
                // passed for every kind on this page, so the icon does not tell windows apart from
                // menus or structures.
                if (Settings.PBWindowReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedWindowsListing,
                       "VED_UnusedWindows", "Unused Windows", VEDisplayIconType.Window));
                if (Settings.PBWindowReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedWindowsListing,
                       "VED_DuplicatedWindows", "Duplicated Windows", VEDisplayIconType.Window));
                if (Settings.PBWindowReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptWindowsListing,
                       "VED_WindowLargeScripts", "Window / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBWindowReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsWindowsListing,
                       "VED_UncommentedWindows", "Uncommented Windows", VEDisplayIconType.Window));
                if (Settings.PBWindowReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsWindowsListing,
                       "VED_WindowEmptyMethods", "Window / Empty Methods", VEDisplayIconType.Window));
                // ShowUnnameControls selects the Unnamed* list, which appears under a
                // naming-conventions heading.
                if (Settings.PBWindowReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedWindowsListing,
                       "VED_NamingConventionsWindows", "Naming Conventions Windows ", VEDisplayIconType.Window));
            }
            #endregion

            #region User Objects
            // User objects follow the same six checks and order as windows, reading the
            // *UserObjectsListing properties.
            if (Settings.PBUserObjectReviewSettings.Selected)
            {
                if (Settings.PBUserObjectReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedUserObjectsListing,
                       "VED_UnusedUserObjects", "Unused UserObjects", VEDisplayIconType.Window));
                if (Settings.PBUserObjectReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedUserObjectsListing,
                       "VED_DuplicatedUserObjects", "Duplicated UserObjects", VEDisplayIconType.Window));
                if (Settings.PBUserObjectReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptUserObjectsListing,
                       "VED_UserObjectsLargeScripts", "UserObjects / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBUserObjectReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsUserObjectsListing,
                       "VED_UncommentedUserObjects", "Uncommented UserObjects", VEDisplayIconType.Window));
                if (Settings.PBUserObjectReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsUserObjectsListing,
                       "VED_UserObjectsEmptyMethods", "UserObjects / Empty Methods", VEDisplayIconType.Window));
                if (Settings.PBUserObjectReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedUserObjectsListing,
                       "VED_NamingConventionsUserObjects", "Naming Conventions UserObjects", VEDisplayIconType.Window));
            }
            #endregion

            #region DataWindows
            // DataWindows read only ShowUnusedComponent and ShowDuplicateComponent, so their other
            // Show flags change nothing on this page.
            if (Settings.PBDataWindowReviewSettings.Selected)
            {
                if (Settings.PBDataWindowReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedDataWindowsListing,
                       "VED_UnusedDataWindows", "Unused DataWindows", VEDisplayIconType.Window));
                if (Settings.PBDataWindowReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedDataWindowsListing,
                       "VED_DuplicatedDataWindows", "Duplicated DataWindows", VEDisplayIconType.Window));
            }
            #endregion

            #region Menus
            // Menus reuse the six-check pattern with the *MenusListing properties.
            if (Settings.PBMenuReviewSettings.Selected)
            {
                if (Settings.PBMenuReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedMenusListing,
                       "VED_UnusedMenus", "Unused Menus", VEDisplayIconType.Window));
                if (Settings.PBMenuReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedMenusListing,
                       "VED_DuplicatedMenus", "Duplicated Menus", VEDisplayIconType.Window));
                if (Settings.PBMenuReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptMenusListing,
                       "VED_MenusLargeScripts", "Menus / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBMenuReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsMenusListing,
                       "VED_UncommentedMenus", "Uncommented Menus", VEDisplayIconType.Window));
                if (Settings.PBMenuReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsMenusListing,
                       "VED_MenuEmptyMethods", "Menu / Empty Methods", VEDisplayIconType.Window));
                if (Settings.PBMenuReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedMenusListing,
                       "VED_NamingConventionsMenus", "Naming Conventions Menus ", VEDisplayIconType.Window));
            }
            #endregion

            #region Function Objects
            // Function objects run the same six checks; their large-scripts heading uses the
            // shortened "Function Obj." wording.
            if (Settings.PBFunctionObjectReviewSettings.Selected)
            {
                if (Settings.PBFunctionObjectReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedFunctionObjectsListing,
                       "VED_UnusedFunctionObjects", "Unused FunctionObjects", VEDisplayIconType.Window));
                if (Settings.PBFunctionObjectReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedFunctionObjectsListing,
                       "VED_DuplicatedFunctionObjects", "Duplicated FunctionObjects", VEDisplayIconType.Window));
                if (Settings.PBFunctionObjectReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptFunctionObjectsListing,
                       "VED_FunctionObjLargeScripts", "Function Obj. / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBFunctionObjectReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsFunctionObjectsListing,
                       "VED_UncommentedFunctionObjects", "Uncommented FunctionObjects", VEDisplayIconType.Window));
                if (Settings.PBFunctionObjectReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsFunctionObjectsListing,
                       "VED_FunctionObjectsEmptyMethods", "Function Objects / Empty Methods", VEDisplayIconType.Window));
                if (Settings.PBFunctionObjectReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedFunctionObjectsListing,
                       "VED_NamingConventionsFunctionObjects", "Naming Conventions FunctionObjects", VEDisplayIconType.Window));
            }
            #endregion

            #region Structures
            // Structures also get all six checks, including the large-script, uncommented and
            // empty-method listings.
            if (Settings.PBStructureReviewSettings.Selected)
            {
                if (Settings.PBStructureReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedStructuresListing,
                       "VED_UnusedStructures", "Unused Structures", VEDisplayIconType.Window));
                if (Settings.PBStructureReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedStructuresListing,
                       "VED_DuplicatedStructures", "Duplicated Structures", VEDisplayIconType.Window));
                if (Settings.PBStructureReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptStructuresListing,
                       "VED_StructuresLargeScripts", "Structures / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBStructureReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsStructuresListing,
                       "VED_UncommentedStructures", "Uncommented Structures", VEDisplayIconType.Window));
                if (Settings.PBStructureReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsStructuresListing,
                       "VED_StructuresEmptyMethods", "Structures / Empty Methods", VEDisplayIconType.Window));
                if (Settings.PBStructureReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedStructuresListing,
                       "VED_NamingConventionsStructures", "Naming Conventions Structures", VEDisplayIconType.Window));
            }
            #endregion

            #region Application Objects
            // Application objects are the last kind before the page end. Their large-script,
            // empty-method and naming headings use the "App. Objects /" prefix.
            if (Settings.PBApplicationObjectReviewSettings.Selected)
            {
                if (Settings.PBApplicationObjectReviewSettings.ShowUnusedComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedApplicationObjectsListing,
                       "VED_UnusedApplicationObjects", "Unused ApplicationObjects", VEDisplayIconType.Window));
                if (Settings.PBApplicationObjectReviewSettings.ShowDuplicateComponent)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedApplicationObjectsListing,
                       "VED_DuplicatedApplicationObjects", "Duplicated ApplicationObjects", VEDisplayIconType.Window));
                if (Settings.PBApplicationObjectReviewSettings.ShowLargeScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptApplicationObjectsListing,
                       "VED_AppObjectsLargeScripts", "App. Objects / Large Scripts", VEDisplayIconType.Window));
                if (Settings.PBApplicationObjectReviewSettings.ShowUncommentedScripts)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsApplicationObjectsListing,
                       "VED_UncommentedApplicationObjects", "Uncommented ApplicationObjects", VEDisplayIconType.Window));
                if (Settings.PBApplicationObjectReviewSettings.ShowEmptyMethods)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsApplicationObjectsListing,
                       "VED_AppObjectsEmptyMethods", "App. Objects / Empty Methods", VEDisplayIconType.Window));
                if (Settings.PBApplicationObjectReviewSettings.ShowUnnameControls)
                    strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedApplicationObjectsListing,
                       "VED_AppObjectsNamingConventions", "App. Objects / Naming Conventions", VEDisplayIconType.Window));
            }
            #endregion

            // Appended after the last kind, so every listing comes before the page-end output.
            strBuild.Append(creator.EndHtmlPage(false));
        }
        // The stream is written once, after the using block ends. If a creator call throws, the
        // exception leaves Generate before anything reaches htmlPage.
        htmlPage.Write(strBuild.ToString());
    }
}
