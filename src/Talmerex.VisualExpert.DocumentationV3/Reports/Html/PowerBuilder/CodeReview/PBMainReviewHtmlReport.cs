/*
 * Renders a code-review HTML page that lists findings for seven kinds of components: windows, user
 * objects, data windows, menus, function objects, structures and application objects. The report
 * gets its data through SetData and its options through SetSetting. Generate then reads both to
 * decide which listing sections to emit. Both setters must run before Generate, because Generate
 * reads DataReport and Settings directly with no null check. All markup is built in a
 * StringBuilder and written to the output stream in one call at the very end.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview
{
    /// <summary>
    /// Serves as a report, through VEHtmlReportBase and VEIReport, and as a settings consumer,
    /// through VEIReportSetting, so one instance receives both its data template and its
    /// CodeReviewDocumentationSettings.
    /// </summary>
    internal class PBMainReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        /// <summary>
        /// Returns a brand-new instance rather than a copy, so the clone has no DataReport and no
        /// Settings until SetData and SetSetting are called on it again.
        /// </summary>
        public override VEIReport Clone()
        {
            return new PBMainReviewHtmlReport();
        }

        /// <summary>
        /// Fixed identifier for this report kind; it is the same for every instance.
        /// </summary>
        public override VEReportType ReportTypeId
        {
            get
            {
                return VEReportType.PBMainReviewReport;
            }
        }
        /// <summary>
        /// Names the data template this report expects; SetData casts its argument to
        /// PBMainReviewData, so data built from any other template makes that cast throw
        /// InvalidCastException.
        /// </summary>
        public override VEDataTemplateType DataTemplateId
        {
            get
            {
                return VEDataTemplateType.PBMainReviewData;
            }
        }

        /// <summary>
        /// Lets the base class record the node and data first, then keeps a strongly typed
        /// reference for Generate; a null data argument passes the cast and leaves DataReport null.
        /// </summary>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // The explicit cast is the only type check here, so a mismatched template fails at
            // this line rather than later during generation.
            DataReport = (PBMainReviewData)data;
        }


        /// <summary>
        /// Typed view of the data passed to SetData; it stays null until SetData runs, and Generate
        /// reads it for the title and for every listing.
        /// </summary>
        private PBMainReviewData DataReport { get; set; }

        /// <summary>
        /// Adds nothing to the base cleanup; the report holds no disposable resources of its own,
        /// because the HTML creator lives only inside Generate.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Casts the generic settings object to the code-review settings type; any other settings
        /// type throws InvalidCastException, and null is stored as null.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            Settings = (CodeReviewDocumentationSettings)dd;
        }

        /// <summary>
        /// Holds the per-component-kind option groups that Generate checks before emitting each
        /// section.
        /// </summary>
        internal CodeReviewDocumentationSettings Settings { get; set; }

        /// <summary>
        /// Tells the caller which settings kind to supply through SetSetting; it matches the type
        /// that SetSetting casts to.
        /// </summary>
        public SettingId SettingId
        {
            get { return SettingId.CodeReviewDocumentationSettings; }
        }

        /// <summary>
        /// Emits the full page in a fixed order: page start, title, clearfix, then the seven
        /// component groups in source order, then page end. If any step throws, nothing has been
        /// written yet, because output reaches htmlPage only in the final Write call.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var sb = new StringBuilder(); // Use StringBuilder to prepare the informations than write all in an once in the file
            // The creator is disposed when the using block closes, which happens after EndHtmlPage
            // and before the write, so the strings it returned must already sit in sb.
            using (var creator = new VECommonHtmlCreator(docExporter)) //Create object to manage basics actions in HTML Files (put style, js, etc..)
            {
                sb.Append(creator.StartHtmlPage());
                // Uses the component's display name and icon for the heading; the third argument
                // is passed as null.
                sb.Append(creator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
                // The clearfix goes right after the title so that the listing sections which
                // follow start below it.
                sb.Append(creator.AddClearfix());

                // Windows review part 
                {
                    // The Selected flag gates the whole group: when it is false, none of the six
                    // per-check flags below are read, so they have no effect on the output.
                    if(Settings.PBWindowReviewSettings.Selected)
                    {
                        // Each enabled check appends one listing built from the matching
                        // DataReport collection, a section identifier, a visible heading and an
                        // icon; a disabled check adds nothing for that section.
                        if (Settings.PBWindowReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedWindowsListing, "VED_UnusedWindows", "Unused Windows", VEDisplayIconType.Window));

                        if (Settings.PBWindowReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedWindowsListing, "VED_DuplicatedWindows", "Duplicated Windows", VEDisplayIconType.Window));

                        if (Settings.PBWindowReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptWindowsListing, "VED_WindowLargeScripts", "Window / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBWindowReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsWindowsListing, "VED_UncommentedWindows", "Uncommented Windows", VEDisplayIconType.Window));

                        if (Settings.PBWindowReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsWindowsListing, "VED_WindowEmptyMethods", "Window / Empty Methods", VEDisplayIconType.Window));

                        // The heading string here ends with a trailing space, and that space is
                        // carried into the page as it stands.
                        if (Settings.PBWindowReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedWindowsListing, "VED_NamingConventionsWindows", "Naming Conventions Windows ", VEDisplayIconType.Window));
                    }
                }

                // UserObjects review part 
                {
                    // Same six checks as the window group, applied to the user-object listings;
                    // every section in this group also uses the Window icon.
                    if (Settings.PBUserObjectReviewSettings.Selected)
                    {
                        if (Settings.PBUserObjectReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedUserObjectsListing, "VED_UnusedUserObjects", "Unused UserObjects", VEDisplayIconType.Window));

                        if (Settings.PBUserObjectReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedUserObjectsListing, "VED_DuplicatedUserObjects", "Duplicated UserObjects", VEDisplayIconType.Window));

                        if (Settings.PBUserObjectReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptUserObjectsListing, "VED_UserObjectsLargeScripts", "UserObjects / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBUserObjectReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsUserObjectsListing, "VED_UncommentedUserObjects", "Uncommented UserObjects", VEDisplayIconType.Window));

                        if (Settings.PBUserObjectReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsUserObjectsListing, "VED_UserObjectsEmptyMethods", "UserObjects / Empty Methods", VEDisplayIconType.Window));

                        if (Settings.PBUserObjectReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedUserObjectsListing, "VED_NamingConventionsUserObjects", "Naming Conventions UserObjects", VEDisplayIconType.Window));
                    }
                }

                // DataWindows review part 
                {
                    // Data windows support only the unused and duplicated checks, so the other
                    // flags in PBDataWindowReviewSettings are never consulted here.
                    if (Settings.PBDataWindowReviewSettings.Selected)
                    {
                        if (Settings.PBDataWindowReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedDataWindowsListing, "VED_UnusedDataWindows", "Unused DataWindows", VEDisplayIconType.Window));

                        if (Settings.PBDataWindowReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedDataWindowsListing, "VED_DuplicatedDataWindows", "Duplicated DataWindows", VEDisplayIconType.Window));
                    }
                }

                // Menus review part 
                {
                    // Menus use all six checks, in the same order as windows: unused, duplicated,
                    // large scripts, uncommented, empty methods, naming.
                    if (Settings.PBMenuReviewSettings.Selected)
                    {
                        if (Settings.PBMenuReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedMenusListing, "VED_UnusedMenus", "Unused Menus", VEDisplayIconType.Window));

                        if (Settings.PBMenuReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedMenusListing, "VED_DuplicatedMenus", "Duplicated Menus", VEDisplayIconType.Window));

                        if (Settings.PBMenuReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptMenusListing, "VED_MenusLargeScripts", "Menus / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBMenuReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsMenusListing, "VED_UncommentedMenus", "Uncommented Menus", VEDisplayIconType.Window));

                        if (Settings.PBMenuReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsMenusListing, "VED_MenuEmptyMethods", "Menu / Empty Methods", VEDisplayIconType.Window));

                        if (Settings.PBMenuReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedMenusListing, "VED_NamingConventionsMenus", "Naming Conventions Menus ", VEDisplayIconType.Window));
                    }
                }

                // FunctionObjects review part 
                {
                    // Function objects follow the same six-check sequence; their section
                    // identifiers differ from those of other groups, for example
                    // VED_FunctionObjLargeScripts against VED_WindowLargeScripts.
                    if (Settings.PBFunctionObjectReviewSettings.Selected)
                    {
                        if (Settings.PBFunctionObjectReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedFunctionObjectsListing, "VED_UnusedFunctionObjects", "Unused FunctionObjects", VEDisplayIconType.Window));

                        if (Settings.PBFunctionObjectReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedFunctionObjectsListing, "VED_DuplicatedFunctionObjects", "Duplicated FunctionObjects", VEDisplayIconType.Window));

                        if (Settings.PBFunctionObjectReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptFunctionObjectsListing, "VED_FunctionObjLargeScripts", "Function Obj. / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBFunctionObjectReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsFunctionObjectsListing, "VED_UncommentedFunctionObjects", "Uncommented FunctionObjects", VEDisplayIconType.Window));

                        if (Settings.PBFunctionObjectReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsFunctionObjectsListing, "VED_FunctionObjectsEmptyMethods", "Function Objects / Empty Methods", VEDisplayIconType.Window));

                        if (Settings.PBFunctionObjectReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedFunctionObjectsListing, "VED_NamingConventionsFunctionObjects", "Naming Conventions FunctionObjects", VEDisplayIconType.Window));
                    }
                }

                // Structures review part 
                {
                    // Structures also go through all six checks, each gated by its own flag in
                    // PBStructureReviewSettings and fed from the matching structure listing.
                    if (Settings.PBStructureReviewSettings.Selected)
                    {
                        if (Settings.PBStructureReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedStructuresListing, "VED_UnusedStructures", "Unused Structures", VEDisplayIconType.Window));

                        if (Settings.PBStructureReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedStructuresListing, "VED_DuplicatedStructures", "Duplicated Structures", VEDisplayIconType.Window));

                        if (Settings.PBStructureReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptStructuresListing, "VED_StructuresLargeScripts", "Structures / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBStructureReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsStructuresListing, "VED_UncommentedStructures", "Uncommented Structures", VEDisplayIconType.Window));

                        if (Settings.PBStructureReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsStructuresListing, "VED_StructuresEmptyMethods", "Structures / Empty Methods", VEDisplayIconType.Window));

                        if (Settings.PBStructureReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedStructuresListing, "VED_NamingConventionsStructures", "Naming Conventions Structures", VEDisplayIconType.Window));
                    }
                }

                // ApplicationObjects review part 
                {
                    // Application objects are the last group, so their sections, when enabled,
                    // appear at the bottom of the page just before EndHtmlPage.
                    if (Settings.PBApplicationObjectReviewSettings.Selected)
                    {
                        if (Settings.PBApplicationObjectReviewSettings.ShowUnusedComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedApplicationObjectsListing, "VED_UnusedApplicationObjects", "Unused ApplicationObjects", VEDisplayIconType.Window));

                        if (Settings.PBApplicationObjectReviewSettings.ShowDuplicateComponent)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.DuplicatedApplicationObjectsListing, "VED_DuplicatedApplicationObjects", "Duplicated ApplicationObjects", VEDisplayIconType.Window));

                        if (Settings.PBApplicationObjectReviewSettings.ShowLargeScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptApplicationObjectsListing, "VED_AppObjectsLargeScripts", "App. Objects / Large Scripts", VEDisplayIconType.Window));

                        if (Settings.PBApplicationObjectReviewSettings.ShowUncommentedScripts)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsApplicationObjectsListing, "VED_UncommentedApplicationObjects", "Uncommented ApplicationObjects", VEDisplayIconType.Window));

                        if (Settings.PBApplicationObjectReviewSettings.ShowEmptyMethods)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethodsApplicationObjectsListing, "VED_AppObjectsEmptyMethods", "App. Objects / Empty Methods", VEDisplayIconType.Window));

                        if (Settings.PBApplicationObjectReviewSettings.ShowUnnameControls)
                            sb.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedApplicationObjectsListing, "VED_AppObjectsNamingConventions", "Naming Conventions ApplicationObjects ", VEDisplayIconType.Window));
                    }
                }

                //End of page
                sb.Append(creator.EndHtmlPage(false));
            }
            // This single write sends the whole page to the stream at once, so htmlPage is never
            // left holding a half-built page from this method.
            htmlPage.Write(sb.ToString()); // Write all StringBuilder informations in an same time
        }

    }
}
