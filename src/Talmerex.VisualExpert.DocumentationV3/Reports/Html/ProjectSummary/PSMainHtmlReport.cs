/*
 * Builds the main project summary dashboard as a jstree tree of links. Generate reads the
 * application projects and databases from the PSProjectSummaryMainData set through SetData, and
 * asks it for each project's components and for each database's schemas and their components. A
 * leaf is written only when its target page already exists in the project's pages folder. Database
 * and schema headers are written only at the first such leaf, so a database or schema without
 * pages adds no header. The page, with a footer giving the page count, is written to the stream in
 * one call.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Exporter.Html;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.IO;
using System.Net;
using System.Text;
using IVEDocNode = Talmerex.VisualExpert.Engine.API.Common.VEDocNode;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.ProjectSummary
{
    internal class PSMainHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        #region VEReportBase Members

        /// <summary>
        /// Returns a new report that needs SetData again before Generate.
        /// </summary>
        public override VEIReport Clone()
        {
            // Create a new instance
            return new PSMainHtmlReport();
        }


        public override Common.Model.VEReportType ReportTypeId
        {
            get { return Common.Model.VEReportType.PSProjectSummaryMain; }
        }


        public override Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return Common.Model.VEDataTemplateType.PSProjectSummaryMainData; }
        }

        /// <summary>
        /// Keeps the base-class handling and stores the template cast to PSProjectSummaryMainData;
        /// Generate reads its project and database lists.
        /// </summary>
        public virtual void SetData(IVEDocNode node, DataTemplate.VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PSProjectSummaryMainData)data;
        }

        private PSProjectSummaryMainData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion

        /// <summary>
        /// Empty because this report reads no settings.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
        }

        public SettingId SettingId
        {
            get { return SettingId.PlSqlPackage; }
        }

        #region VEReportBase Members
        /// <summary>
        /// Writes the whole dashboard page; unlike the code review page, it has no catch block
        /// here, so exceptions reach the caller and nothing is written.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder theHtmlContent = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                string componentIcon = string.Empty;    
                   
                // Add HTML header
                theHtmlContent.Append(htmlCreator.StartHtmlPage());
                // The two title divs stay open so the IE alert sits inside them; the next append
                // closes both.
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
							    <div id='treeBasic'>", Config.TranslationManager.GetTranslation("VED_Dashboard", "Dashboard"));

                // Each application project gets its own top-level list holding one expanded parent
                // item and, below it, its component leaves.
                foreach (DataTemplate.VEItemTemplateData project in this.DataReport.PBProjects)
                {
                    theHtmlContent.Append("<ul>");
                    // Add the file icon
                    componentIcon = string.Format("../lib/Images/{0}.png", project.VEItem.DisplayIcon);
                    theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }' class='flex-parent'>");

                    // Add the file description
                    theHtmlContent.AppendFormat("{0}", "Application " + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(project.VEItem.Name)));

                    // The data template supplies the components for this project.
                    var listComponents = this.DataReport.GetComponentList(project);
                    if (listComponents.Count > 0)
                    {
                        theHtmlContent.Append("<ul>");
                        // The page name is the item's hierarchy id with slashes turned into
                        // underscores, for example "1/4/9" becomes "1_4_9", followed by the
                        // icon-based suffix and ".html".
                        foreach (PSProjectSummaryComponentList item in listComponents)
                        {
                            // Create the pageName
                            var pageName = string.Format("{0}{1}.html", item.VEItem.HierarchyId.Replace('/', '_'), VEItemList.GetPageNameFromDisplayIcon(item.DisplayIcon));

                            // Create the upper page path
                            if (File.Exists(Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", pageName)))
                            {
                                // When the executor has selected items, the text up to the first
                                // space is dropped, so "5 components" becomes "components"; a text
                                // with no space stays whole because IndexOf returns -1.
                                var componentsText = item.NumberOfComponents;
                                if (docExporter.Context.Executor.ItemsSeleted != null && docExporter.Context.Executor.ItemsSeleted.Count > 0)
                                {
                                    componentsText = componentsText.Substring(componentsText.IndexOf(' ') + 1);
                                }

                                // The translation key is the item name without spaces, and the
                                // plain name is the fallback text.
                                var docItemType = "VED_" + item.Name.Replace(" ", "");

                                // Add the file icon
                                componentIcon = string.Format("../lib/Images/{0}.png", item.DisplayIcon);
                                theHtmlContent.Append("<li data-jstree='{ \"icon\" : \"" + componentIcon + "\" }'");
                                theHtmlContent.Append(" onClick=\"redirect('" + pageName + "')\">");
                                // Add the component description
                                theHtmlContent.AppendFormat("<span>{0}</span><span class='treeNodeDescription'>{1}</span></li>",
                                    WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(docItemType, item.Name)),
                                    WebUtility.HtmlEncode(componentsText));
                            }
                        }
                        theHtmlContent.Append("</ul>");
                    }
                    // Closes the project item and then its top-level list.
                    theHtmlContent.Append("</li>");                   
                    theHtmlContent.Append("</ul>");
                }

                // Tracks the database header: set to 1 for each database that has schemas, and
                // raised to 2 once that database's header item and list are written.
                var schemaTagOpened = 0;
                foreach (DataTemplate.VEItemTemplateData project in this.DataReport.Databases)
                {
                    var listSchemas = this.DataReport.GetSchemaList(project);
                    if (listSchemas.Count > 0)
                    {
                        schemaTagOpened = 1;
                        foreach (DataTemplate.VEItemTemplateData schema in listSchemas)
                        {
                            // Components are fetched per schema, and a schema without any adds
                            // nothing.
                            var listComponents = this.DataReport.GetComponentList(schema);
                            // Marks whether this schema's header has been written; it only goes
                            // from 0 to 1.
                            var count = 0;
                            if (listComponents.Count > 0)
                            {                                
                                theHtmlContent.Append("<ul>");
                                foreach (PSProjectSummaryComponentList item in listComponents)
                                {
                                    // Create the pageName
                                    var pageName = string.Format("{0}{1}.html", item.VEItem.HierarchyId.Replace('/', '_'), VEItemList.GetPageNameFromDisplayIcon(item.DisplayIcon));

                                    // Create the upper page path
                                    if (File.Exists(Path.Combine(htmlCreator.DocExporter.ProjectFolder, "pages", pageName)))
                                    {
                                        // The first component with an existing page triggers the
                                        // headers, so headers never appear without at least one
                                        // leaf.
                                        if (count == 0)
                                        {
                                            // The database header is written at most once per
                                            // database, at its first schema that has an existing
                                            // page.
                                            if (schemaTagOpened == 1)
                                            {
                                                // Add the file icon
                                                componentIcon = string.Format("../lib/Images/{0}.png", project.VEItem.DisplayIcon);
                                                theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }'>");
                                                // Add the component description
                                                theHtmlContent.AppendFormat(" Database {0} ", WebUtility.HtmlEncode(project.VEItem.Name));
                                                theHtmlContent.Append("<ul>");
                                                schemaTagOpened = schemaTagOpened + 1;
                                            }

                                            componentIcon = string.Format("../lib/Images/{0}.png", schema.VEItem.DisplayIcon);
                                            theHtmlContent.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + componentIcon + "\" }' class='flex-parent'>");
                                            //Add the component description
                                            theHtmlContent.AppendFormat(" Schema {0}", WebUtility.HtmlEncode(schema.VEItem.Name));
                                            theHtmlContent.Append("<ul>");
                                            count = count + 1;
                                        }
                                        
                                        // Same count text rule as for application components: with
                                        // a selection active, the text up to the first space is
                                        // dropped.
                                        var componentsText = item.NumberOfComponents;
                                        if (docExporter.Context.Executor.ItemsSeleted != null && docExporter.Context.Executor.ItemsSeleted.Count > 0)
                                        {
                                            componentsText = componentsText.Substring(componentsText.IndexOf(' ') + 1);
                                        }

                                        var docItemType = "VED_" + item.Name.Replace(" ", "");

                                        // Add the file icon
                                        componentIcon = string.Format("../lib/Images/{0}.png", item.DisplayIcon);
                                        // The leaf redirects to the page name checked above,
                                        // relative to the pages folder.
                                        theHtmlContent.Append("<li data-jstree='{ \"icon\" : \"" + componentIcon + "\" }'");
                                        theHtmlContent.Append(" onClick=\"redirect('" + pageName + "')\">");
                                        // Add the component description
                                        theHtmlContent.AppendFormat("<span>{0}</span><span class='treeNodeDescription'>{1}</span></li>",                                            
                                            WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(docItemType, item.Name)),
                                            WebUtility.HtmlEncode(componentsText));
                                    }
                                }
                                // Closes the component list, schema item and schema list when a
                                // schema header was opened; otherwise only the outer list.
                                theHtmlContent.Append(count > 0 ? "</ul></li></ul>" : "</ul>");
                            }
                        }
                        // Written only when the database header was opened.
                        if (schemaTagOpened == 2)
                        {
                            theHtmlContent.Append("</li></ul>");
                        }
                    }
                }
                // Closes the tree container and the panel and column divs opened before the lists.
                theHtmlContent.AppendFormat(@" 
                            </div>
						</div>
					</div>
				</div>
			</div>
	    </div>");
                // Page counter
                var pagesCount = docExporter.Context.NodeManager.PagesCount;
                // The @numberOfPages placeholder is replaced after translation, for example 42
                // pages gives "The document contains 42 pages".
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
            // Written after the creator is disposed, once the builder holds the full page.
            htmlPage.Write(theHtmlContent.ToString());
        }
        #endregion
    }
}
