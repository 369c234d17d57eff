/*
 * Builds the code review project summary dashboard as a jstree tree of links. Generate first calls
 * PopulateDataFromRootNode, which walks the direct children of the data context's root node and
 * sorts them into shared fields. The code inspection node and its rules go to one pair of fields,
 * package nodes to PBComponents, and all other nodes to DBComponents, each mapped by AddComponent
 * to per-child counts filtered by IsValidNode. Generate then writes one expanded branch per
 * collected node and a clickable leaf only where the target page already exists in the project's
 * pages folder. Exceptions in both steps are traced, not rethrown.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Exporter.Html;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using IVEDocNode = Talmerex.VisualExpert.Engine.API.Common.VEDocNode;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.ProjectSummary
{
    internal class PSCodeReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        /// <summary>
        /// Package nodes from the root, each mapped to its qualifying child nodes and their
        /// component counts; recreated empty on every PopulateDataFromRootNode call.
        /// </summary>
        private Dictionary<IVEDocNode, Dictionary<IVEDocNode, int>> PBComponents;
        /// <summary>
        /// Same shape as PBComponents, filled with every root child that is neither a code
        /// inspection result nor a package.
        /// </summary>
        private Dictionary<IVEDocNode, Dictionary<IVEDocNode, int>> DBComponents;
        /// <summary>
        /// Rule nodes under the code inspection node, mapped to each node's DescriptionDisplay
        /// text; only created when such a node is found.
        /// </summary>
        private Dictionary<IVEDocNode, string> CodeInspections;
        /// <summary>
        /// Root child whose display icon is CodeInspectionResult; Generate writes the code
        /// inspection branch only when this is set.
        /// </summary>
        private IVEDocNode CodeInspectionRoot;

        #region VEIReportSetting Members
        public SettingId SettingId
        {
            get { return SettingId.PlSqlPackage; }
        }

        /// <summary>
        /// Empty because this report reads no settings.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
        }
        #endregion

        #region VEReportBase Members

        /// <summary>
        /// Returns a new report whose dictionaries are filled only when Generate runs on it.
        /// </summary>
        public override VEIReport Clone()
        {
            // Create a new instance
            return new PSCodeReviewHtmlReport();
        }


        public override Common.Model.VEReportType ReportTypeId
        {
            get { return Common.Model.VEReportType.PSProjectSummaryCodeReview; }
        }


        public override Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return Common.Model.VEDataTemplateType.PSProjectSummaryCodeReviewData; }
        }

        /// <summary>
        /// Keeps the base-class handling and stores the template cast to
        /// PSProjectSummaryCodeReviewData, which PopulateDataFromRootNode reads for its context.
        /// </summary>
        public virtual void SetData(IVEDocNode node, DataTemplate.VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PSProjectSummaryCodeReviewData)data;
        }

        private PSProjectSummaryCodeReviewData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion

        #region VEReportBase Members
        /// <summary>
        /// Writes the dashboard page; the fields must be populated first because every loop below
        /// reads the dictionaries that step fills.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            // Populate the components from the root node
            PopulateDataFromRootNode();
            StringBuilder theHtmlContent = new StringBuilder();
            // Any exception while building or writing is traced and swallowed, so a failure leaves
            // this page's content out of the stream.
            try
            {
                using (var htmlCreator = new VECommonHtmlCreator(docExporter))
                {
                    string componentIcon = string.Empty;
                    // Add HTML header
                    theHtmlContent.Append(htmlCreator.StartHtmlPage());
                    // The two title divs are left open so that the IE alert is placed inside them;
                    // the append after it closes both.
                    theHtmlContent.AppendFormat(@"<div class='page-title'>
				                    <div class='title_center'>
					                    <img src='../{0}' height='100'/>	
					                    <h5>
					                    {1}       
					                    </h5> 
				                   ", IndexPage.ProjectIconPath, htmlCreator.TransMan.GetTranslation("VED_ClickLeftFrameToExplore", "Click through the components in the left frame to explore your project"));
                    theHtmlContent.Append(htmlCreator.DisplayAlertForIE());
                    theHtmlContent.Append("</div>  </div>");
                    theHtmlContent.Append(htmlCreator.AddClearfix());

                    // Add the main control
                    theHtmlContent.AppendFormat(@"
                            <div class='row justify-content-md-center'>
				                <div class='clearfix'></div>
				                <div class='col-md-3 col-sm-3'></div>
				                <div class='col-md-6 col-sm-6 col-xs-12'>
					                <div class='x_panel'>
						                <div class='x_title' style='cursor: default;'>
							                <h2>{0}</h2>				
							                <div class='clearfix'></div>
						                </div>						
						                <div class='x_content'>
							                <div class='x_title_underline'></div>
							                <div id='treeBasic'>
                                                <ul>", Config.TranslationManager.GetTranslation("VED_Dashboard", "Dashboard"));

                    // Each package node becomes an expanded parent item labelled with its name
                    // minus the extension; its leaves follow in a nested list.
                    foreach (var pbProject in this.PBComponents)
                    {
                        // Add the file icon
                        componentIcon = string.Format("../lib/Images/{0}.png", pbProject.Key.DisplayIcon);
                        // The icon path is built from the node's display icon value, for example a
                        // value of 12 gives ../lib/Images/12.png.
                        theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }' class='flex-parent'>");

                        // Add the file description
                        theHtmlContent.AppendFormat("{0}", "Application " + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(pbProject.Key.Name)));

                        var dict = pbProject.Value;
                        // The nested list is opened only when the node has counted children, but
                        // leaves whose page is missing are skipped, so the list can still end up
                        // empty.
                        if (dict.Count > 0)
                        {
                            theHtmlContent.Append("<ul>");
                            foreach (KeyValuePair<IVEDocNode, int> item in dict)
                            {
                                // Create the pageName
                                var pageName = string.Format("{0}{1}.html", Path.GetFileNameWithoutExtension(item.Key.FileName), VEItemList.GetPageNameFromDisplayIcon(item.Key.Item.DisplayIcon));

                                // Create the upper page path
                                if (File.Exists(Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", pageName)))
                                {
                                    // For a count of 5 the text is "5 components"; when the
                                    // executor has selected items, everything up to the first
                                    // space is removed, leaving "components".
                                    var componentsText = WebUtility.HtmlEncode(item.Value.ToString() + " components");
                                    if (docExporter.Context.Executor.ItemsSeleted != null && docExporter.Context.Executor.ItemsSeleted.Count > 0)
                                    {
                                        componentsText = componentsText.Substring(componentsText.IndexOf(' ') + 1);
                                    }

                                    // The translation key is the node name without spaces, for
                                    // example "Unused Components" gives "VED_UnusedComponents",
                                    // and the plain name is the fallback text.
                                    var docItemType = "VED_" + item.Key.Name.Replace(" ", "");

                                    // Add the file icon
                                    componentIcon = string.Format("../lib/Images/{0}.png", item.Key.DisplayIcon);
                                    // The click target is the page name checked above, given
                                    // relative to the pages folder.
                                    theHtmlContent.Append("<li data-jstree='{ \"icon\" : \"" + componentIcon + "\" }'");
                                    theHtmlContent.Append(" onClick=\"redirect('" + pageName + "')\">");
                                    // Add the component description
                                    theHtmlContent.AppendFormat("<span>{0}</span><span class='treeNodeDescription'>{1}</span></li>",
                                        WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(docItemType, item.Key.Name)),
                                        WebUtility.HtmlEncode(componentsText));
                                }
                            }
                            // Closes the nested leaf list opened for this node.
                            theHtmlContent.Append("</ul>");
                        }
                        // Closes the parent item whether or not a leaf list was written.
                        theHtmlContent.Append("</li>");
                    }

                    // Database nodes repeat the package logic; only the "Database" label differs,
                    // and here the name is HTML-encoded before the extension is stripped.
                    foreach (var pbProject in this.DBComponents)
                    {
                        // Add the file icon
                        componentIcon = string.Format("../lib/Images/{0}.png", pbProject.Key.DisplayIcon);
                        theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }' class='flex-parent'>");

                        // Add the file description
                        theHtmlContent.AppendFormat("{0}", "Database " + Path.GetFileNameWithoutExtension(WebUtility.HtmlEncode(pbProject.Key.Name)));

                        // Leaves follow the same existence check and count text as the package
                        // branch.
                        var dict = pbProject.Value;
                        if (dict.Count > 0)
                        {
                            theHtmlContent.Append("<ul>");
                            foreach (KeyValuePair<IVEDocNode, int> item in dict)
                            {
                                // Create the pageName
                                var pageName = string.Format("{0}{1}.html", Path.GetFileNameWithoutExtension(item.Key.FileName), VEItemList.GetPageNameFromDisplayIcon(item.Key.Item.DisplayIcon));

                                // Create the upper page path
                                if (File.Exists(Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", pageName)))
                                {
                                    var componentsText = WebUtility.HtmlEncode(item.Value.ToString() + " components");
                                    if (docExporter.Context.Executor.ItemsSeleted != null && docExporter.Context.Executor.ItemsSeleted.Count > 0)
                                    {
                                        componentsText = componentsText.Substring(componentsText.IndexOf(' ') + 1);
                                    }

                                    var docItemType = "VED_" + item.Key.Name.Replace(" ", "");

                                    // Add the file icon
                                    componentIcon = string.Format("../lib/Images/{0}.png", item.Key.DisplayIcon);
                                    theHtmlContent.Append("<li data-jstree='{ \"icon\" : \"" + componentIcon + "\" }'");
                                    theHtmlContent.Append(" onClick=\"redirect('" + pageName + "')\">");
                                    // Add the component description
                                    theHtmlContent.AppendFormat("<span>{0}</span><span class='treeNodeDescription'>{1}</span></li>",
                                        WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(docItemType, item.Key.Name)),
                                        WebUtility.HtmlEncode(componentsText));
                                }
                            }
                            theHtmlContent.Append("</ul>");
                        }
                        theHtmlContent.Append("</li>");
                    }

                    // The code inspection branch is clickable only when the inspection node's own
                    // page exists; otherwise the opening tag is closed without a handler.
                    if (this.CodeInspectionRoot != null)
                    {
                        componentIcon = string.Format("../lib/Images/{0}.png", this.CodeInspectionRoot.DisplayIcon);
                        theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }' class='flex-parent'");
                        // Create the upper page path
                        var pageNameCodeInspection = Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", this.CodeInspectionRoot.FileName);
                        if (File.Exists(pageNameCodeInspection))
                        {
                            theHtmlContent.Append(" onClick=\"redirect('" + this.CodeInspectionRoot.FileName + "')\">");
                        }
                        else
                        {
                            theHtmlContent.Append(">");
                        }

                        // Add the file description    
                        theHtmlContent.AppendFormat("{0}", "Code Inspection");

                        // Each rule with an existing page gets its own one-item list reusing the
                        // inspection node's icon; stopPropagation keeps the click from also firing
                        // the parent item's redirect.
                        foreach (var item in CodeInspections)
                        {
                            var pageName = item.Key.FileName;
                            if (File.Exists(Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", pageName)))
                            {
                                theHtmlContent.Append("<ul>");
                                // Add the file icon
                                theHtmlContent.Append("<li data-jstree='{ \"icon\" : \"" + componentIcon + "\" }'");
                                theHtmlContent.Append(" onClick=\"event.stopPropagation();redirect('" + pageName + "')\">");
                                // Add the component description
                                theHtmlContent.AppendFormat("<span>{0}</span><span class='treeNodeDescription'>{1}</span></li>",
                                    WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(item.Key.Name, item.Key.Name)),
                                    WebUtility.HtmlEncode(item.Value));
                                theHtmlContent.Append("</ul>");
                            }
                        }
                        // Closes the code inspection item after all rule lists.
                        theHtmlContent.Append("</li>");
                    }
                    // Closes the tree list and the panel and column divs opened before the
                    // branches.
                    theHtmlContent.AppendFormat(@" 
                                </ul>
                            </div>
						</div>
					</div>
				</div>
			</div>
	    </div>");
                    // Page counter
                    var pagesCount = docExporter.Context.NodeManager.PagesCount;
                    // The @numberOfPages placeholder is replaced after translation, so a
                    // translated text must keep it, for example 42 pages gives "The document
                    // contains 42 pages".
                    var pagesCounterText = htmlCreator.TransMan.GetTranslation("VED_NumberOfPages", @"The document contains @numberOfPages pages");
                    pagesCounterText = pagesCounterText.Replace("@numberOfPages", Convert.ToString(pagesCount));
                    theHtmlContent.AppendFormat(@" 
                <!-- footer content -->
                        <footer>
                          <div class='page-title'>
                            <div class='footer_center'>
			                <span>{0}</span>
			                <br/>		
				                {1} <a href='https://www.product-docs.example' Style='text-decoration: underline'>Visual Expert</a>
			                </div>
		                  </div>                          
                        </footer>
                        <!-- /footer content -->
                    ", pagesCounterText, Config.TranslationManager.GetTranslation("VED_GeneratedBy", @"Generated by:"));

                    // End HTML page
                    theHtmlContent.Append(htmlCreator.EndHtmlPage(true));
                }

                // Written only once the page is complete; an exception above skips this write.
                htmlPage.Write(theHtmlContent.ToString());
            }

            #region Exceptions management
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
            #endregion Exceptions management
        }

        /// <summary>
        /// Recreates both component maps, then classifies each direct child of the root node; with
        /// no data context the maps stay empty and Generate writes only the fixed page parts. The
        /// code inspection fields are not reset here.
        /// </summary>
        private void PopulateDataFromRootNode()
        {
            try
            {
                PBComponents = new Dictionary<IVEDocNode, Dictionary<IVEDocNode, int>>();
                DBComponents = new Dictionary<IVEDocNode, Dictionary<IVEDocNode, int>>();

                if (DataReport.Context != null)
                {
                    foreach (IVEDocNode item in DataReport.Context.RootNode.Children)
                    {
                        // The display icon is compared as an item type; if several children match,
                        // the last one processed replaces the earlier ones.
                        if ((Common.Model.VEItemType)item.DisplayIcon == Common.Model.VEItemType.CodeInspectionResult)
                        {
                            CodeInspectionRoot = new IVEDocNode();
                            CodeInspectionRoot = item;
                            // Rules are collected only from the inspection node's direct children,
                            // not from deeper levels.
                            CodeInspections = new Dictionary<IVEDocNode, string>();
                            foreach (IVEDocNode child in item.Children)
                            {
                                AddCodeRules(child, CodeInspections);
                            }
                        }
                        else
                        {
                            // Only nodes whose item type is Package go to the application branch;
                            // every other node goes to the database branch.
                            if (item.Item.Type == Common.Model.VEItemType.Package)
                            {
                                AddComponent(item, PBComponents);
                            }
                            else
                            {
                                AddComponent(item, DBComponents);
                            }
                        }
                    }
                }
            }

            #region Exceptions management
            catch (Exception e)
            {
                // Traced and swallowed, so the fields keep whatever was filled before the failure.
                VETraceHelper.WriteException(e);
            }
            #endregion Exceptions management

        }

        /// <summary>
        /// Maps a rule node to its display description; Dictionary.Add throws if the same node is
        /// added twice, and the caller's catch then traces it.
        /// </summary>
        private void AddCodeRules(IVEDocNode item, Dictionary<IVEDocNode, string> codeInspections)
        {
            codeInspections.Add(item, item.Item.DescriptionDisplay);
        }

        /// <summary>
        /// Builds the count map for one root node from its direct children whose file name passes
        /// IsValidNode, then stores it under that node; adding the same root node twice throws.
        /// </summary>
        private void AddComponent(IVEDocNode item, Dictionary<IVEDocNode, Dictionary<IVEDocNode, int>> components)
        {
            Dictionary<IVEDocNode, int> componentsPerProject = new Dictionary<IVEDocNode, int>();
            foreach (var schemaNode in item.Children)
            {
                // Get the list of components for each schema
                if (schemaNode.FileName != null && IsValidNode(schemaNode.FileName))
                {
                    // Check for existing key or Add new
                    if (componentsPerProject.ContainsKey(schemaNode))
                    {
                        // Reached only when the same child node comes up again; its direct child
                        // count is added to the stored value, for example a stored 4 plus 3
                        // children gives 7.
                        int componentCount = componentsPerProject[schemaNode];
                        componentCount += schemaNode.Children.Count;

                        componentsPerProject[schemaNode] = componentCount;
                    }
                    else
                    {
                        // The first occurrence stores the node's ItemCount as its component count.
                        componentsPerProject.Add(schemaNode, schemaNode.ItemCount);
                    }
                }
            }
            // Store the schema and components information
            components.Add(item, componentsPerProject);
            
        }

        /// <summary>
        /// Returns true when the file name contains any of ten fixed check names, using an ordinal,
        /// case-sensitive substring test; for example "Schema_UnusedIndexes.html" passes and
        /// "Schema_unusedindexes.html" does not.
        /// </summary>
        private bool IsValidNode(string fileName)
        {
            var validComponents = false;
            if (fileName.Contains("UnusedComponents"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("DuplicateComponents"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("LargeScripts"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("UncommentedScripts"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("EmptyMethods"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("NamingConventions"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("MissingPrimaryKey"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("MissingIndexes"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("UnusedIndexes"))
            {
                validComponents = true;
            }
            else if (fileName.Contains("UnusedVariables"))
            {
                validComponents = true;
            }
            // False when no check name is found.
            return validComponents;
        }
        #endregion
    }
}
