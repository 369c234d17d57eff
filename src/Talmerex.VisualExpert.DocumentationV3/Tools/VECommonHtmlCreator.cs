/*
 * Builds the HTML of the generated documentation site as strings. It produces a page shell, title
 * and breadcrumb headers, and one panel or table fragment per kind of data (objects, methods,
 * database items, code-review and code-inspection results), which callers join in order. Every
 * fragment takes its labels from TransMan as a key plus an English default, and asks DocExporter
 * for each item's target page, printing plain text when no link comes back. A page is expected to
 * start with StartHtmlPage, optionally add DisplayAlertForIE, then a title from CreatePageTitle or
 * CreateCodeRuleTitle and any number of panels, and end with EndHtmlPage, whose closing tags and
 * script match what the opening calls left open. The instance keeps only the exporter, translation
 * manager and style option and no per-page state, so one instance can render many pages in turn.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;

namespace Talmerex.VisualExpert.DocumentationV3.Tools
{
    /// <summary>
    /// Each public Create method returns its own string and appends to no shared buffer; the only
    /// shared state is the three references held below. Image sources are built by formatting a
    /// VEDisplayIconType into '../lib/Images/{0}.png', and composite formatting writes an enum by
    /// its name, so VEDisplayIconType.PBFunction becomes '../lib/Images/PBFunction.png'. The image
    /// folder therefore needs a file for every icon name that can reach these methods.
    /// </summary>
    public class VECommonHtmlCreator : IDisposable
    {
        /// <summary>
        /// Set from the exporter's configuration in the constructor and read by almost every method
        /// through TransMan. It must be non-null before any fragment with a label is built, or the
        /// GetTranslation calls throw NullReferenceException.
        /// </summary>
        VEDocTranslationManagerV3 _translationManager;
        /// <summary>
        /// Copied from the exporter configuration at construction and exposed through
        /// ReportStyleOption so callers can read or replace it.
        /// </summary>
        VEReportStyleOption _reportStyleOption;

        /// <summary>
        /// docExporter must be non-null and have its Config in place, because the translation
        /// manager and style option are read from it at once. Replacing the exporter later through
        /// DocExporter does not refresh TransMan or ReportStyleOption, which keep the values taken
        /// here.
        /// </summary>
        public VECommonHtmlCreator(VEExporterBase docExporter)
        {
            // Stored first so that every GetLinkToCodeContainer call made by the fragments goes to
            // the exporter that created this helper.
            DocExporter = docExporter;
            // If Config is null this line throws before TransMan or ReportStyleOption is assigned.
            TransMan = docExporter.Config.TranslationManager;
            ReportStyleOption = docExporter.Config.ReportStyleOption;
        }

        /// <summary>
        /// Source of every link in the output: GetLinkToCodeContainer is asked for each item, and a
        /// null answer means the item is shown as plain text, or as an href='#' button in
        /// breadcrumbs, instead of an anchor to its page.
        /// </summary>
        VEExporterBase _docExporter = null;
        public VEExporterBase DocExporter
        {
            get { return _docExporter; }
            set { _docExporter = value; }
        }

        #region Public Properties

        /// <summary>
        /// The public setter lets a caller swap the style option after construction without
        /// touching TransMan or DocExporter.
        /// </summary>
        public VEReportStyleOption ReportStyleOption
        {
            get { return _reportStyleOption; }
            set { _reportStyleOption = value; }
        }

        /// <summary>
        /// Each method reads TransMan at call time, so assigning a different manager changes the
        /// labels of every fragment built afterwards but not of strings already returned.
        /// </summary>
        public VEDocTranslationManagerV3 TransMan
        {
            get { return _translationManager; }
            set { _translationManager = value; }
        }

        #endregion Public Properties

        #region Logger

        private string LogError(Exception ex)
        {
            return "<p>VE Internal error, you need to send your log to Talmerex</p>";
        }
        #endregion Logger


        #region Global HTML Templates

        /// <summary>
        /// Opens the document: the head with its stylesheets, then the body plus three nested divs
        /// (container body, main_container, right_col) that EndHtmlPage closes. The body's onload
        /// calls browserSupported(), which is defined only in the script EndHtmlPage writes, so a
        /// page started here must be finished with EndHtmlPage. Stylesheet paths begin with
        /// '../lib/', so the page is expected to sit one folder below the lib folder. The returned
        /// string is the same on every call.
        /// </summary>
        public string StartHtmlPage()
        {
            StringBuilder sb = new StringBuilder();
            // Attribute values use single quotes because a double quote inside this verbatim
            // string would have to be written twice. The right_col div forces its left margin to 0
            // inline with !important.
            sb.Append(@"<!DOCTYPE html>
                                <html lang='en'>
                                    <head>
                                    <meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>
                                    <!-- Meta, title, CSS, favicons, etc. -->
                                    <meta charset='utf-8'>
                                    <meta http-equiv='X-UA-Compatible' content='IE=edge'>
                                    <meta name='viewport' content='width=device-width, initial-scale=1'>
                                    <title></title>
                                    <!-- Bootstrap -->
                                    <link href='../lib/Gentelella/vendors/bootstrap/dist/css/bootstrap.css' rel='stylesheet'>
                                    <!-- Font Awesome -->
                                    <link href='../lib/Gentelella/vendors/font_awesome/css/font-awesome.css' rel='stylesheet'> 
	                                <!-- iCheck -->
                                    <link href='../lib/Gentelella/vendors/iCheck/skins/flat/green.css' rel='stylesheet'>
                                    <!-- Custom Theme Style -->
                                    <link href='../lib/Gentelella/build/css/custom.css' rel='stylesheet'>
	                                <!-- Octopus Jstree Style -->
                                    <link href='../lib/Gentelella/vendors/jstree/themes/default/style.css' rel='stylesheet'>	
	                                <!-- Code prettify Style -->
	                                <link rel='stylesheet' type='text/css' href='../lib/Gentelella/vendors/google_code_prettify/prettify.css'>

	                                <link rel='stylesheet' href='https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome.css'>
		
                                  </head>
                                  <body class='nav-md' onload='javascript: browserSupported();'>
                                      <div class='container body'>
                                      <div class='main_container'>
		                                <div class='right_col' role='main' Style='margin-left: 0px !important;'>");
            return sb.ToString();
        }

        /// <summary>
        /// Returns a badge with id 'browserSupport' that starts hidden. The browserSupported()
        /// script from EndHtmlPage looks up this id on load and makes it visible only when
        /// navigator.userAgent contains 'Trident'. If a page leaves the badge out, the script finds
        /// null and does nothing, so calling this method is optional.
        /// </summary>
        public string DisplayAlertForIE()
        {
            StringBuilder sb = new StringBuilder();
            // The second argument of GetTranslation is the English default passed with each key;
            // the same key-plus-default pattern is used for nearly every label in this class.
            sb.AppendFormat("<span class='badge badge-danger' id='browserSupport' style='visibility:hidden'>{0}</span>", TransMan.GetTranslation("VED_BrowserNotSupported", "Internet Explorer is not supported. Please use Chrome, Firefox or Edge instead."));            
            return sb.ToString();
        }

        /// <summary>
        /// Closes the three divs StartHtmlPage opened and, unless projectSummaryPage is true, one
        /// more: the div class='row' that both branches of CreatePageTitle and CreateCodeRuleTitle
        /// leave open at their end. Pass true only for pages that emitted no such title, otherwise
        /// the nesting is off by one. It then writes the inline script and the library scripts and
        /// closes body and html.
        /// </summary>
        public string EndHtmlPage(bool projectSummaryPage = false)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.Append(@"</div> 
                        </div>
                    </div>");
            // For example a page built as StartHtmlPage, then CreatePageTitle, then panels has
            // four divs open at this point, three from the shell plus the row from the title, and
            // the default false closes all four.
            if (!projectSummaryPage)
            {
                // Skipped when projectSummaryPage is true; pages built that way must not have a
                // row div left open by a title helper.
                sb.Append(@"</div>");
            }


            // browserSupported() is the onload handler named in StartHtmlPage's body tag, and
            // redirect(pageLocation) is the onClick handler that GenerateArchitecture and
            // GenerateHTMLRecursive write on tree nodes. Renaming either function here breaks the
            // markup those methods produce.
            sb.Append(@"
                    <script type='text/javascript'>
                        function browserSupported()
                        {
                            var sUsrAg = navigator.userAgent;
							var badge = document.getElementById('browserSupport');
							if(badge != null)
                            {
						        if (sUsrAg.indexOf('Trident') > -1) {
                                    badge.style.visibility = 'visible';
                                }
							    else {
								    badge.style.visibility = 'hidden';
							    }
                            }
                        }
                        function redirect(pageLocation)
						{    
							window.location.href = pageLocation;
						}
					</script>");
            // Library scripts come after the page content, with jQuery first because Bootstrap,
            // iCheck and jsTree are loaded after it and build on it. run_prettify.js is requested
            // with lang=sql so the SQL language handler is available to the prettyprint pre blocks
            // written by CreateSourceCode, CreateDescription and the DataWindow and DataSource
            // detail panels.
            sb.Append(@"<!-- jQuery -->
                            <script src='../lib/Gentelella/vendors/jquery/dist/jquery.js'></script>
                            <!-- Bootstrap -->
                            <script src='../lib/Gentelella/vendors/bootstrap/dist/js/bootstrap.js'></script>
                            <!-- iCheck -->
                            <script src='../lib/Gentelella/vendors/iCheck/icheck.js'></script>     
                            <!-- Octopus jstree -->
                            <script src='../lib/Gentelella/vendors/jstree/jstree.js'></script>  
                            <!-- Custom Theme Scripts -->
                            <script src='../lib/Gentelella/build/js/custom.js'></script>	
	                        <!-- Code Prettify Scripts -->
                            <script src='../lib/Gentelella/vendors/google_code_prettify/run_prettify.js?lang=sql'></script>	
                        </body>
                    </html> ");
            return sb.ToString();
        }

        /// <summary>
        /// Bootstrap's clearfix class clears floats, so content placed after this div starts below
        /// any pull-right elements that came before it.
        /// </summary>
        public string AddClearfix()
        {
            return "<div class='clearfix'></div>";
        }

        /// <summary>
        /// Builds a two-row table: the icon and the name, then a horizontal rule spanning both
        /// cells. Unlike most fragments here, the icon path is 'lib/Images/' without the leading
        /// '../', so it resolves from the page's own folder rather than its parent;
        /// VEDisplayIconType.PBFunction, for instance, gives 'lib/Images/PBFunction.png'.
        /// </summary>
        public string CreateObjectName(string Name, VEDisplayIconType displayIconType)
        {
            StringBuilder sb = new StringBuilder();
            // Format item {0} receives the enum value, written by its name, and {1} the
            // HTML-encoded Name, so characters such as < or & in an object name print as text.
            sb.AppendFormat(@"
                <table id='ObjectName' class='tblObjectName'>
                    <tbody>
                        <tr>
                            <td class='tdImage'>
                                <img alt='' src='lib/Images/{0}.png' style='vertical-align: middle;' />
                            </td>
                            <td class='tdObjectName'>
                                {1}
                            </td>
                        </tr>
                        <tr>
                            <td colspan='2' class='tdObjectName'>
                                <hr class='boxShadow' />
                            </td>
                        </tr>
                    </tbody>
                </table>", displayIconType, WebUtility.HtmlEncode(Name));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the page heading in one of two forms. With a non-empty containers list it renders
        /// a panel whose h2 shows Name and whose body is a breadcrumb of the containers ending in
        /// the last one in bold; otherwise it renders a translated h1. Both forms end with an open
        /// div class='row' that EndHtmlPage closes when its projectSummaryPage argument is false.
        /// containers defaults to null, which selects the h1 form.
        /// </summary>
        public string CreatePageTitle(string Name, VEDisplayIconType displayIconType, List<VEItemLocationContainer> containers = null)
        {
            StringBuilder sb = new StringBuilder();
            // The null test comes first, so the default null argument takes the plain-title branch
            // instead of throwing on Count.
            if (containers != null && containers.Count > 0)
            {
                StringBuilder sbHierarchy = new StringBuilder();
                VEItemLocationContainer lastContainer = null;
                if (containers.Count > 0)
                {
                    // Every container except the last becomes a breadcrumb button; the loop stops
                    // at Count - 1 because the last one is rendered separately as the current
                    // location. With three containers A, B and C, indices 0 and 1 produce buttons
                    // for A and B, and C is shown in bold; with one container the loop does not
                    // run and only that container appears.
                    for (int i = 0; i < containers.Count - 1; i++)
                    {
                        // Ask the exporter where this container is documented; null means it has
                        // no page, so the button keeps href='#' and stays on the current page.
                        string link = DocExporter.GetLinkToCodeContainer(containers[i].VEItem);
                        if (link == null)
                        {
                            // The visible-lg-block and visible-md-block classes show these buttons
                            // only on large and medium screens; the '...' div written after them
                            // carries the small-screen classes and stands in for the chain there.
                            sbHierarchy.AppendFormat(@"<a href='#' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                    <img src='../lib/Images/{0}.png' alt=''/>{1}</a>", containers[i].DisplayIconType, WebUtility.HtmlEncode(containers[i].Name));
                        }
                        else
                        {
                            // With a link the button's href points at the container's page; icon
                            // and encoded name are the same as in the unlinked form.
                            sbHierarchy.AppendFormat(@"<a href='{0}' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                        <img src='../lib/Images/{1}.png' alt=''/>{2}</a>", link, containers[i].DisplayIconType, WebUtility.HtmlEncode(containers[i].Name));
                        }
                    }
                    lastContainer = new VEItemLocationContainer();
                    // The last container is the current item and supplies the icon and name of the
                    // bold final segment.
                    lastContainer = containers[containers.Count - 1];
                }

                // Format items map as follows: {0} and {1} are the page's own icon and encoded
                // Name in the h2, {2} the buttons gathered above, {3} and {4} the last container's
                // icon and encoded name. The outer div class='row' is not closed here.
                sb.AppendFormat(@"<div class='row'>
                                <div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					                <div class='x_panel'>
                                        <div class='x_title'>
									        <a class='collapse-link'><h2 style='font-weight:700'><img alt='' src='../lib/Images/{0}.png' style='margin-right: 12px;' />{1}</h2>
									        <i class='fa fa-chevron-up pull-right'></i></a>
									        <div class='clearfix'></div>
								        </div>		
						                <div class='x_content'>
                                            <div class='x_title_underline'></div>
							                <div class='btn-group btn-breadcrumb breadcrumb-default'>
								                {2}
								                <div class='btn btn-bcdefault visible-xs-block hidden-xs visible-sm-block '>...</div>
								                <div class='btn btn-bcdefault'><b><img src='../lib/Images/{3}.png' alt=''/>{4}</b></div>
							                </div>
						                </div>					               
				                    </div>
                                </div>", displayIconType, WebUtility.HtmlEncode(Name), sbHierarchy, lastContainer.DisplayIconType, WebUtility.HtmlEncode(lastContainer.Name));
            }
            else
            {
                // Derives a translation key from Name by prefixing 'VED_' and removing spaces,
                // slashes and dots. For example 'Data Sources/Tables.' becomes
                // 'DataSources/Tables.', then 'DataSourcesTables.', then 'DataSourcesTables',
                // giving the key 'VED_DataSourcesTables'. Name must be non-null because Replace is
                // called on it.
                string title = string.Empty;
                title = "VED_" + Name.Replace(" ", "").Replace("/", "").Replace(".", "");
                // The derived key is tried with Name itself as the default text, so the heading
                // still reads 'Data Sources/Tables.' rather than the stripped key when no
                // translation exists.
                title = TransMan.GetTranslation(title, Name);

                // The heading is the translated title, encoded; the trailing div class='row' opens
                // the grid row the page's panels go into and that EndHtmlPage closes.
                sb.AppendFormat(@"<div class='page-title'>
                                        <div class='title_left'>
                                            <h1><img alt='' src='../lib/Images/{0}.png' style='margin-right: 12px;' />{1}</h1>
                                        </div>
                                    </div>
                                <div class='row'>", displayIconType, WebUtility.HtmlEncode(title));
            }
            return sb.ToString();
        }

        /// <summary>
        /// This function creates a hierarchy header with Breadcrumb.
        /// </summary>
        /// <param name="containers"></param>
        /// <returns></returns>
        public string CreateContainerHierarchy(List<VEItemLocationContainer> containers)
        {
            // Produces the same breadcrumb as the container branch of CreatePageTitle but without
            // the h2 heading and without the surrounding row div, so it can be placed among other
            // panels.
            StringBuilder sb = new StringBuilder();
            
            // A null or empty list skips all markup and the empty builder's string is returned, so
            // callers can append the result unconditionally.
            if (containers != null && containers.Count > 0)
            {             
                StringBuilder sbHierarchy = new StringBuilder();
                VEItemLocationContainer lastContainer = null;
                if (containers.Count > 0)
                {
                    // As in CreatePageTitle, indices 0 to Count - 2 become buttons and index Count
                    // - 1 is the bold current item; with two containers only index 0 is looped
                    // over.
                    for (int i = 0; i < containers.Count - 1; i++)
                    {
                        string link = DocExporter.GetLinkToCodeContainer(containers[i].VEItem);
                        if (link == null)
                        {
                            sbHierarchy.AppendFormat(@"<a href='#' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                    <img src='../lib/Images/{0}.png' alt=''/>{1}</a>", containers[i].DisplayIconType, WebUtility.HtmlEncode(containers[i].Name));
                        }
                        else
                        {
                            sbHierarchy.AppendFormat(@"<a href='{0}' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                        <img src='../lib/Images/{1}.png' alt=''/>{2}</a>", link, containers[i].DisplayIconType, WebUtility.HtmlEncode(containers[i].Name));
                        }
                    }
                    lastContainer = new VEItemLocationContainer();
                    // lastContainer holds the final list element and supplies format items {1} and
                    // {2} below.
                    lastContainer = containers[containers.Count - 1];
                }

                // {0} receives the StringBuilder of buttons, which composite formatting turns into
                // its text, so the buttons appear in list order.
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					                <div class='x_panel'>						                
						                <div class='x_content'>							                
							                <div class='btn-group btn-breadcrumb breadcrumb-default'>
								                {0}
								                <div class='btn btn-bcdefault visible-xs-block hidden-xs visible-sm-block '>...</div>
								                <div class='btn btn-bcdefault'><b><img src='../lib/Images/{1}.png' alt=''/>{2}</b></div>
							                </div>
						                </div>					               
				                    </div>", sbHierarchy, lastContainer.DisplayIconType, WebUtility.HtmlEncode(lastContainer.Name));
            }
            return sb.ToString();
        }

        #endregion Global HTML Templates

        #region PowerBuilder HTML Templates

        /// <summary>
        /// Renders the general information panel for an object: last update and size rows, plus a
        /// complete path row only when pblCompletePath is non-empty. The default "" for
        /// pblCompletePath therefore leaves the path row out.
        /// </summary>
        public string CreateGeneralInformation(PBGeneralInformationData generalInformation, string pblCompletePath = "")
        {
            StringBuilder sb = new StringBuilder();
            string pblInfoPath = string.Empty;
            // The optional row is prepared as a separate string and dropped into format item {5},
            // so a missing path leaves {5} empty and the table keeps its two fixed rows.
            if (!string.IsNullOrEmpty(pblCompletePath))
            {
                // The path row reuses the th/td layout of the fixed rows, with its label from
                // VED_CompletePath.
                pblInfoPath = string.Format(@"<tr>
									<th scope='row'>{0}</th>
									<td>{1}</td>
								</tr>", TransMan.GetTranslation("VED_CompletePath", "Complete Path"), pblCompletePath);
            }

            // generalInformation must be non-null; LastUpdate and Size are written through
            // composite formatting of whatever values they hold.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<tbody>
								<tr>
									<th scope='row'>{1}</th>
									<td>{2}</td>                        
								</tr>
								<tr>
									<th scope='row'>{3}</th>
									<td>{4}</td>                          
								</tr>   
                                {5}   
								</tbody>
							</table>
						</div>
					</div>
				</div>", TransMan.GetTranslation("VED_GeneralInfo", "General Information"),
                         TransMan.GetTranslation("VED_LastUpdate", "Last Update:"),
                         generalInformation.LastUpdate,
                         TransMan.GetTranslation("VED_Size", "Size:"),
                         generalInformation.Size,
                         pblInfoPath);

            return sb.ToString();
        }

        /// <summary>
        /// Builds the inheritance breadcrumb: every entry but the last becomes a button and the
        /// last is shown in bold as the current item. An empty list returns an empty string before
        /// any markup is written, and a null list throws because Count is read without a check.
        /// </summary>
        public string CreateAncestorHierarchy(List<PBAncestorHierarchyData> ancestors)
        {
            StringBuilder sbHtml = new StringBuilder();
            StringBuilder sbHierarchy = new StringBuilder();
            PBAncestorHierarchyData lastAncestor = null;
            // The early return keeps the final AppendFormat from dereferencing lastAncestor, which
            // would still be null for an empty list.
            if (ancestors.Count == 0)
            {
                return sbHtml.ToString();
            }
            if (ancestors.Count > 0)
            {
                for (int i = 0; i < ancestors.Count - 1; i++)
                {
                    // A null link keeps href='#', so an ancestor without its own page still
                    // appears in the chain but leads nowhere.
                    string link = DocExporter.GetLinkToCodeContainer(ancestors[i].VEItem);
                    if (link == null)
                    {
                        sbHierarchy.AppendFormat(@"<a href='#' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                    <img src='../lib/Images/{0}.png' alt=''/>{1}</a>", ancestors[i].DisplayIcon, WebUtility.HtmlEncode(ancestors[i].Name));
                    }
                    else
                    {
                        // Linked ancestors become buttons that open their own documentation page,
                        // letting a reader walk up the chain one level at a time.
                        sbHierarchy.AppendFormat(@"<a href='{0}' class='btn btn-bcdefault visible-lg-block visible-md-block'>
                                                        <img src='../lib/Images/{1}.png' alt=''/>{2}</a>", link, ancestors[i].DisplayIcon, WebUtility.HtmlEncode(ancestors[i].Name));
                    }
                }
                lastAncestor = new PBAncestorHierarchyData();
                lastAncestor = ancestors[ancestors.Count - 1];
            }            

            // Unlike the container form of CreatePageTitle, this panel closes all four divs it
            // opens and is headed by the translated 'Ancestor Hierarchy' label.
            sbHtml.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					                <div class='x_panel'>
						                <div class='x_title'>
							                <a class='collapse-link'><h2>{0}</h2>
							                <i class='fa fa-chevron-up pull-right'></i></a>
							                <div class='clearfix'></div>
						                </div>
						                <div class='x_content'>
							                <div class='x_title_underline'></div>
							                <div class='btn-group btn-breadcrumb breadcrumb-default'>
								                {1}
								                <div class='btn btn-bcdefault visible-xs-block hidden-xs visible-sm-block '>...</div>
								                <div class='btn btn-bcdefault'><b><img src='../lib/Images/{2}.png' alt=''/>{3}</b></div>
							                </div>
						                </div>
					                </div>
				                </div>", TransMan.GetTranslation("VED_Ancestor", "Ancestor Hierarchy"), sbHierarchy, lastAncestor.DisplayIcon, WebUtility.HtmlEncode(lastAncestor.Name));

            return sbHtml.ToString();
        }

        /// <summary>
        /// Renders a three-column table of variables and constants (name, datatype, value). Each
        /// variable row is followed by a full-width row holding either a nested table of the
        /// methods listed in FunctionsEventsReferencing or a message that no method calls it. An
        /// empty list gives a single 'No Data' row spanning the three columns.
        /// </summary>
        public string CreateVariablesAndConstants(List<PBVariableConstantData> variablesConstants)
        {
            StringBuilder sb = new StringBuilder();
            
            // The h2 carries a small subtitle saying the calling methods are listed under each
            // attribute; {2} to {4} are the three column headers.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th>{2}</th>
										<th>{3}</th>
										<th>{4}</th>                          
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_VariableConstants", "Variables and Constants and their Impact Analysis"),
                                          TransMan.GetTranslation("VED_ObjectsAttrExplaination", "The methods calling each attribute are listed below its name"),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_Datatype", "Datatype"),
                                          TransMan.GetTranslation("VED_Value", "Value")
                                         );

            if (variablesConstants.Count == 0)
            {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '3' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                // Rows are written in list order, two table rows per variable: its own data row
                // and the row holding its references or the no-reference message.
                foreach (PBVariableConstantData data in variablesConstants)
                {
                    // Every variable row uses the fixed PBAttribute.png icon rather than an icon
                    // carried by the data.
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/PBAttribute.png' alt=''/>
                                            {0}
                                        </td>
                                        <td>
                                            {1}
                                        </td>
                                        <td>
                                            {2}
                                        </td>                                       
                                    </tr>", WebUtility.HtmlEncode(data.Name), data.DataType, WebUtility.HtmlEncode(data.Value));
                    // FunctionsEventsReferencing must be non-null for every entry. When it has
                    // items, the nested table is opened here, filled in the loop below and closed
                    // after it, so these three appends must stay together for the markup to nest
                    // correctly.
                    if (data.FunctionsEventsReferencing.Count > 0)
                    {
                        // The sub-table heading is the translated 'Method calling {0}' template
                        // filled with the encoded variable name, e.g. 'Method calling ls_name' for
                        // a variable ls_name. A translation of VED_MethodCallingItem may therefore
                        // use only the {0} placeholder, since a higher index makes string.Format
                        // throw FormatException.
                        sb.AppendFormat(@"<tr>
										<td colspan ='3' class='subtable'>	
											<div class='subtable_panel'>
												<div class='x_title'>
													<a class='collapse-subtable'><h2>{0}</h2>
														<i class='fa fa-chevron-up pull-right'></i>
													</a>
													<div class='clearfix'></div>
												</div>									
												<div class='subtable_content'>
													<div class='x_title_underline'></div>
													<table class='table table-bordered'>
														<thead>
															<tr>
																<th>{1}</th>
																<th>{2}</th>						  
															</tr>
														</thead>
														<tbody>", string.Format(TransMan.GetTranslation("VED_MethodCallingItem", "Method calling {0}"), WebUtility.HtmlEncode(data.Name)),
                                                                    TransMan.GetTranslation("VED_Name", "Name"),
                                                                    TransMan.GetTranslation("VED_Description", "Description"));
                        foreach (PBMethodsReferencing method in data.FunctionsEventsReferencing)
                        {
                            // Linked methods get an anchor around the name and unlinked ones plain
                            // text; the icon comes from method.VEItem in both cases, so VEItem
                            // must be non-null even when no link exists.
                            string link = DocExporter.GetLinkToCodeContainer(method.VEItem);
                            if (link == null)
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", method.VEItem.DisplayIcon, WebUtility.HtmlEncode(method.Name), WebUtility.HtmlEncode(method.Description));
                            }
                            else
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", method.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(method.Name), WebUtility.HtmlEncode(method.Description));
                            }
                        }
                        // Closes the nested tbody and table, the two wrapper divs, and the cell
                        // and row opened for this variable's sub-table.
                        sb.AppendFormat(@"</tbody>
													</table>
												</div>				
											</div>
										</td>
									</tr>");
                    }
                    else
                    {
                        // The no-reference row also formats a translated template with the encoded
                        // variable name as {0}, so VED_NoMethodCalling follows the same
                        // placeholder rule as VED_MethodCallingItem.
                        sb.AppendFormat(@"<tr>                          
										<td colspan = '3' class='dataTables_empty'> {0} </td>
									</tr>", string.Format(TransMan.GetTranslation("VED_NoMethodCalling", "No method calling {0}"), WebUtility.HtmlEncode(data.Name)));
                    }
                }
            }
            // Closes the outer tbody, table, x_content, x_panel and column div opened at the top,
            // so the panel is balanced whichever branch ran.
            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists the object's events in a single-column table, each row with the fixed PBEvent.png
        /// icon and the encoded FullName, linked when the exporter has a page for the event.
        /// </summary>
        public string CreateEventsListing(List<PBEventData> events)
        {
            StringBuilder sb = new StringBuilder();

            // The heading is the translated 'Object's Events'; the table has no thead, only body
            // rows.
            sb.AppendFormat(@"<div class='col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>								
								<tbody>", TransMan.GetTranslation("VED_ObjectEvents", "Object's Events"));

            // Testing Count > 0 first sends an empty list to the else branch, which writes a
            // header cell reading 'No Events' in place of data rows.
            if (events.Count > 0)
            {
                foreach (PBEventData e in events)
                {
                    // The link is looked up per event, so each row decides on its own between an
                    // anchor and plain text.
                    string link = DocExporter.GetLinkToCodeContainer(e.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/PBEvent.png' alt=''/>
                                                {0}
                                            </td>
                                        </tr>", WebUtility.HtmlEncode(e.FullName));
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/PBEvent.png' alt=''/>
                                                <a href='{0}'>{1}</a>
                                            </td>
                                        </tr>", link, WebUtility.HtmlEncode(e.FullName));
                    }
                }
            }
            else
            {
                sb.AppendFormat(@"<tr>
                                        <th>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoEvents", "No Events"));
            }

            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as CreateEventsListing, for functions: PBFunction.png icon, encoded
        /// FullName, linked where possible.
        /// </summary>
        public string CreateFunctionsListing(List<PBFunctionData> functions)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>								
								<tbody>", TransMan.GetTranslation("VED_ObjectFunctions", "Object's Functions"));
            // An empty function list gets a 'No Functions' header cell instead of rows.
            if (functions.Count > 0)
            {
                foreach (PBFunctionData f in functions)
                {
                    // A null link means the function is printed without an anchor because
                    // GetLinkToCodeContainer has no page for its VEItem.
                    string link = DocExporter.GetLinkToCodeContainer(f.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/PBFunction.png' alt=''/>
                                                {0}
                                            </td>
                                        </tr>", WebUtility.HtmlEncode(f.FullName));
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/PBFunction.png' alt=''/>
                                                <a href='{0}'>{1}</a>
                                            </td>
                                        </tr>", link, WebUtility.HtmlEncode(f.FullName));
                    }
                }
            }
            else
            {
                sb.AppendFormat(@"<tr>
                                        <th>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoFunctions", "No Functions"));
            }

            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");
            return sb.ToString();
        }

        /// <summary>
        /// Renders a two-column table of controls, with the name and the ancestor each one inherits
        /// from. Each control row is followed by a full-width row holding either a nested table of
        /// its Events or a 'No Events' message, the same row-plus-sub-table pattern
        /// CreateVariablesAndConstants uses. An empty list produces one 'No Data' row.
        /// </summary>
        public string CreateControlsListing(List<PBControlData> controls)
        {
            StringBuilder sb = new StringBuilder();
            // {0} is the translated 'Controls and their Events' heading; {1} and {2} are the Name
            // and 'Inherited From' column headers.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th>{1}</th>
										<th>{2}</th>
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_ControlsAndEvents", "Controls and their Events"),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_InheritedFrom", "Inherited From"));

            if (controls.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBControlData cData in controls)
                {
                    // The same link variable is reassigned in the events loop below; by then the
                    // control's own link is no longer needed because its row has already been
                    // appended.
                    string link = DocExporter.GetLinkToCodeContainer(cData.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", cData.VEItem.DisplayIcon, WebUtility.HtmlEncode(cData.Name), WebUtility.HtmlEncode(cData.Ancestor));
                    }
                    else
                    {
                        // The anchor wraps only the control name; the icon stays outside it and
                        // the ancestor cell is plain text in both forms.
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>                                                
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", cData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(cData.Name), WebUtility.HtmlEncode(cData.Ancestor));
                    }
                    // cData.Events must be non-null; when it is empty the else branch writes the
                    // 'No Events' message row, so every control still gets a second row.
                    if (cData.Events.Count > 0)
                    {
                        // The nested table is headed 'Control events:' and has Name and
                        // Description columns.
                        sb.AppendFormat(@"<tr>
										<td colspan ='3' class='subtable'>	
											<div class='subtable_panel'>
												<div class='x_title'>
													<a class='collapse-subtable'><h2>{0}</h2>
														<i class='fa fa-chevron-up pull-right'></i>
													</a>
													<div class='clearfix'></div>
												</div>									
												<div class='subtable_content'>
													<div class='x_title_underline'></div>
													<table class='table table-bordered'>
														<thead>
															<tr>
																<th>{1}</th>
																<th>{2}</th>						  
															</tr>
														</thead>
														<tbody>", TransMan.GetTranslation("VED_ControlEvents", "Control events:"),
                                                                    TransMan.GetTranslation("VED_Name", "Name"),
                                                                    TransMan.GetTranslation("VED_Description", "Description"));
                        // Event rows take their icon and description from eData.VEItem and their
                        // label from eData.Name, with a separate link lookup for each event.
                        foreach (PBEventData eData in cData.Events)
                        {
                            link = DocExporter.GetLinkToCodeContainer(eData.VEItem);
                            if (link == null)
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", eData.VEItem.DisplayIcon, WebUtility.HtmlEncode(eData.Name), WebUtility.HtmlEncode(eData.VEItem.Description));
                            }
                            else
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", eData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(eData.Name), WebUtility.HtmlEncode(eData.VEItem.Description));
                            }
                        }
                        // Closes the nested event table and its wrappers so the next control row
                        // starts back in the outer tbody.
                        sb.AppendFormat(@"</tbody>
										</table>
									</div>				
								</div>
							</td>
						</tr>");
                    }
                    else
                    {
                        // string.Format with no arguments still parses the translated text, so a
                        // translation of VED_NoEvents containing a placeholder such as {0} would
                        // throw FormatException here.
                        sb.AppendFormat(@"<tr>                          
										<td colspan = '3' class='dataTables_empty'> {0} </td>
									</tr>", string.Format(TransMan.GetTranslation("VED_NoEvents", "No Events")));
                    }
                }
            }
            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");

            return sb.ToString();
        }
        
        /// <summary>
        /// Renders the five-row general information table for a function or event: full name,
        /// access, the extend or override target, return value and prototype. The label of the
        /// third row depends on displayIcon, and fullName and prototype are HTML-encoded before
        /// insertion.
        /// </summary>
        public string CreateGeneralInformationForMethods(VEDisplayIconType displayIcon, string fullName, string access, string extendOrOverrideOf, string returnValue, string prototype)
        {
            StringBuilder sb = new StringBuilder();
            string extendOrOverride = string.Empty;
            // Only VEDisplayIconType.PBFunction gets the 'Extend of' label; every other value of
            // displayIcon gets 'Override of'.
            if (displayIcon == VEDisplayIconType.PBFunction) {
                extendOrOverride = TransMan.GetTranslation("VED_ExtendOf", "Extend of");
            }
            else {
                extendOrOverride = TransMan.GetTranslation("VED_OverrideOf", "Override of");
            }
            // Format items {1} to {10} alternate translated label and value, one pair per row;
            // each th is fixed at 20% width so the value column takes the rest.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<tbody>
								 <tr>
                                    <th scope='row' style='width: 20%'>
                                        {1}
                                    </th>
                                    <td>
                                        {2}
                                    </td>
                                </tr>
                                <tr>
                                    <th scope='row' style='width: 20%'>
                                        {3}
                                    </th>
                                    <td>
                                        {4}
                                    </td>
                                </tr>
                                <tr>
                                    <th scope='row' style='width: 20%'>
                                        {5}
                                    </th>
                                    <td>
                                        {6}
                                    </td>
                                </tr>
                                <tr>
                                    <th scope='row' style='width: 20%'>
                                        {7}
                                    </th>
                                    <td>
                                        {8}
                                    </td>
                                </tr>
                                <tr>
                                    <th scope='row' style='width: 20%'>
                                        {9}
                                    </th>
                                    <td>
                                        {10}
                                    </td>
                                </tr>                                   
								</tbody>
							</table>
						</div>
					</div>
				</div>", TransMan.GetTranslation("VED_GeneralInfo", "General Information"),
                         TransMan.GetTranslation("VED_FullName", "Full name"),
                         WebUtility.HtmlEncode(fullName),
                         TransMan.GetTranslation("VED_Access", "Access"),
                         access,
                         extendOrOverride,
                         extendOrOverrideOf,
                         TransMan.GetTranslation("VED_ReturnValue", "Return value"),
                         returnValue,
                         TransMan.GetTranslation("VED_Prototype", "Prototype"),
                         WebUtility.HtmlEncode(prototype));
            return sb.ToString();
        }

        /// <summary>
        /// Two-column table of method parameters, name and datatype, or one 'No Data' row when the
        /// list is empty; parameters must be non-null because Count is read first.
        /// </summary>
        public string CreateMethodParameters(List<PBMethodParameter> parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>                                                                             
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Parameters", "Parameters"),
                                                    TransMan.GetTranslation("VED_Name", "Name"),
                                                    TransMan.GetTranslation("VED_Datatype", "Datatype"));
            if (parameters.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBMethodParameter p in parameters)
                {
                    // Every parameter row uses the same PBParameter.png icon whatever its
                    // datatype; DataType is written through composite formatting.
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/PBParameter.png' alt=''/>
                                            {0}
                                        </td>
                                        <td>
                                            {1}
                                        </td>                                                                        
                                    </tr>", WebUtility.HtmlEncode(p.Name), p.DataType);
                }
            }
            // Ends the tbody and table and the three divs opened at the top (x_content, x_panel
            // and the column div).
            sb.Append(@"</tbody> </table> </div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Same two-column layout as CreateMethodParameters, for local variables, with the
        /// PBAttribute.png icon and the 'Local Variables' heading.
        /// </summary>
        public string CreateMethodLocalVariable(List<PBMethodLocalVariables> localVarialbles)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>                                                                             
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_LocalVars", "Local Variables"),
                                          TransMan.GetTranslation("VED_Name", "Name"), 
                                          TransMan.GetTranslation("VED_Datatype", "Datatype"));
            if (localVarialbles.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBMethodLocalVariables lVar in localVarialbles)
                {
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/PBAttribute.png' alt=''/>
                                            {0}
                                        </td>
                                        <td>
                                            {1}
                                        </td>                                                                        
                                    </tr>", WebUtility.HtmlEncode(lVar.Name), lVar.DataType);
                }
            }
            sb.Append(@"</tbody> </table> </div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Wraps source code in a panel whose pre block carries 'prettyprint' plus codeLang as
        /// classes; codeLang 'lang-sql', for example, gives class='prettyprint lang-sql'. The code
        /// is HTML-encoded so characters such as &lt; and &amp; display as text instead of being
        /// read as markup.
        /// </summary>
        public string CreateSourceCode(string sourceCode, string codeLang)
        {
            StringBuilder sb = new StringBuilder();
            // IsNullOrEmpty covers both null and "", and in either case nothing is emitted, not
            // even the heading, so callers may pass missing source without checking.
            if (!string.IsNullOrEmpty(sourceCode)) {
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div> ", TransMan.GetTranslation("VED_SourceCode", "Source Code"));
                // white-space: pre-wrap keeps the original line breaks and indentation while
                // letting long lines wrap inside the panel.
                sb.AppendFormat(@"<pre class='prettyprint {0}' style = 'border: 1px solid #ccc; padding: 9.5px; white-space: pre-wrap;'>{1}</pre>", codeLang, WebUtility.HtmlEncode(sourceCode));
                sb.Append(@"
					</div>
				</div>
			</div>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists the functions and events that use or call VEItem, as a two-column table of name
        /// and owner. Unlike its siblings, the whole build runs inside a try block, so an exception
        /// gives a short error paragraph rather than a partial panel.
        /// </summary>
        public string CreateMethodsReferencing(List<PBMethodsReferencing> methodReferencing, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // The subtitle passes VEItem's DisplayIcon through
                // GetUserFriendlyDisplayIconTypeName together with the encoded name; VEItem must
                // be non-null.
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>                                                                             
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_FunctionEventReferencing", "Functions/Events Referencing"),
                                          string.Format(TransMan.GetTranslation("VED_TitleDescriptionFunctionEventsReferencing", "The functions and events listed in the matrix below are using/calling the {0} {1}"),
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_Owner", "Owner"));

                // An empty list gives a single 'No Data' row spanning both columns.
                if (methodReferencing.Count == 0) {
                    sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
                }
                else {
                    foreach (PBMethodsReferencing mr in methodReferencing)
                    {
                        // The row is written in three pieces so the link decision affects only the
                        // middle one: the opening cell with the icon, then the plain name or an
                        // anchor, then the end of the cell and the owner cell.
                        string link = DocExporter.GetLinkToCodeContainer(mr.VEItem);
                        // The icon comes from mr.VEItem.DisplayIcon, and the cell is left open so
                        // the name or anchor can follow.
                        sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>", mr.VEItem.DisplayIcon);
                        if (link == null)
                        {
                            sb.AppendFormat(@"{0}", WebUtility.HtmlEncode(mr.Name));
                        }
                        else
                        {
                            sb.AppendFormat(@"<a href='{0}'>{1}</a>", link, WebUtility.HtmlEncode(mr.Name));
                        }
                        // The encoded Owner fills the second cell and this append ends the row.
                        sb.AppendFormat(@"</td>
                                        <td>
                                            {0}
                                        </td>                                                                        
                                    </tr>", WebUtility.HtmlEncode(mr.Owner));
                    }
                }
				sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");
            }
            catch (Exception ex)
            {
                // Both the exception and the markup built so far go to the trace output, which
                // shows how far the panel got before the failure.
                VETraceHelper.WriteException(ex);
                VETraceHelper.Write(sb.ToString());
                // Returning here discards the partial builder, so the caller gets only the fixed
                // message and never half-closed panel markup from this method.
                return "<p>Internal error need to check the log.</p>";
            }

            return sb.ToString();
        }

        /// <summary>
        /// The opposite direction to CreateMethodsReferencing: lists the functions and events that
        /// VEItem itself uses, again as name and owner, with the same three-piece row construction
        /// but no try block.
        /// </summary>
        public string CreateMethodsReferenced(List<PBMethodsReferenced> methodReferenced, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            // The heading is 'Functions and events referenced', with a subtitle saying the listed
            // items are used in the code of VEItem.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>                                                                             
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_FunctionEventReferenced", "Functions and events referenced"),
                                          string.Format(TransMan.GetTranslation("VED_TitleDescriptionFunctionEventsReferenced", "The functions and events listed in the matrix below are used somewhere in the code of the {0} {1}"),
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_Owner", "Owner"));

            if (methodReferenced.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBMethodsReferenced mr in methodReferenced)
                {
                    // Each entry's VEItem must be non-null; its DisplayIcon names the row icon
                    // even when no link exists.
                    string link = DocExporter.GetLinkToCodeContainer(mr.VEItem);
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>", mr.VEItem.DisplayIcon);
                    if (link == null)
                    {
                        sb.AppendFormat(@"{0}", WebUtility.HtmlEncode(mr.Name));
                    }
                    else
                    {
                        sb.AppendFormat(@"<a href='{0}'>{1}</a>", link, WebUtility.HtmlEncode(mr.Name));
                    }
                    sb.AppendFormat(@"</td>
                                        <td>
                                            {0}
                                        </td>                                                                        
                                    </tr>", WebUtility.HtmlEncode(mr.Owner));
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists the classes referenced in VEItem's code as a single column of encoded full names,
        /// each linked when the exporter has a page for it.
        /// </summary>
        public string CreateMethodReferencedClasses(List<PBMethodReferencedclass> referencedClasses, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            // The thead holds one header, from VED_FullName; the subtitle uses
            // VED_TitleDescriptionReferencedClasses with VEItem's type name and encoded name.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {2}
                                        </th>                                       
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_ReferencedClasses", "Referenced Classes"),
                                          string.Format(TransMan.GetTranslation("VED_TitleDescriptionReferencedClasses", "The objects listed in the matrix below are used somewhere in the code of the {0} {1}"),
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                           TransMan.GetTranslation("VED_FullName", "Fullname"));
                                          

            if (referencedClasses.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                // Rows are built in three appends as in the referencing lists: start of the icon
                // cell, name or anchor, then the closing tags.
                foreach (PBMethodReferencedclass me in referencedClasses)
                {
                    string link = DocExporter.GetLinkToCodeContainer(me.VEItem);
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>", me.VEItem.DisplayIcon);
                    if (link == null)
                    {
                        sb.AppendFormat(@"{0}", WebUtility.HtmlEncode(me.FullName));
                    }
                    else
                    {
                        sb.AppendFormat(@"<a href='{0}'>{1}</a>", link, WebUtility.HtmlEncode(me.FullName));
                    }
                    // Closes the single cell and the row; this table has no second column.
                    sb.AppendFormat(@"</td></tr>");
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists the variables and constants used in VEItem's code, with name and scope columns,
        /// linking each name where a page exists.
        /// </summary>
        public string CreateMethodReferencedAttributes(List<PBMethodReferencedAttribute> referencedAttributes, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>                                                                             
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_ReferencedAttributes", "Referenced Attributes"),
                                          string.Format(TransMan.GetTranslation("VED_TitleDescriptionReferencedAttibutes", "The variables and constants listed in the matrix below are used somewhere in the code of the {0} {1}"),
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                          TransMan.GetTranslation("VED_Name", "Name"), 
                                          TransMan.GetTranslation("VED_Scope", "Scope"));
            if (referencedAttributes.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBMethodReferencedAttribute ra in referencedAttributes)
                {
                    string link = DocExporter.GetLinkToCodeContainer(ra.VEItem);
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>", ra.VEItem.DisplayIcon);
                    if (link == null)
                    {
                        sb.AppendFormat(@"{0}", WebUtility.HtmlEncode(ra.Name));
                    }
                    else
                    {
                        sb.AppendFormat(@"<a href='{0}'>{1}</a>", link, WebUtility.HtmlEncode(ra.Name));
                    }
                    // Scope goes into the second cell through composite formatting; the name cell
                    // before it holds either an anchor or encoded text.
                    sb.AppendFormat(@"</td>
                                        <td>
                                            {0}
                                        </td>                                                                        
                                    </tr>", ra.Scope);
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists SQL statements used by VEItem as a single column of encoded full names with each
        /// statement's icon.
        /// </summary>
        public string CreateSQLStatementsUsed(List<PBMethodSQLStatement> sqlStatementsUsed, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th>
                                            {2}
                                        </th>                                                                                                                 
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_SqlStatements", "SQL Statements"),
                                          string.Format(TransMan.GetTranslation("VED_TitleDescriptionReferencedAttibutes", "The variables and constants listed in the matrix below are used somewhere in the code of the {0} {1}"),
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                          TransMan.GetTranslation("VED_Name", "Name"));

            if (sqlStatementsUsed.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBMethodSQLStatement ss in sqlStatementsUsed)
                {
                    // GetLinkToCodeContainer is not consulted for statements, so these rows carry
                    // no anchor.
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>
                                            {1}
                                        </td>                                                                                                            
                                    </tr>", ss.VEItem.DisplayIcon, WebUtility.HtmlEncode(ss.FullName));
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Renders one row per data source detail: the encoded Name as a row header and the encoded
        /// Description inside a prettyprint pre block marked lang-pb, preceded by the item's icon.
        /// An empty list gives a 'No Data' row.
        /// </summary>
        public string CreateDatasourceDetails(List<PBDataWindowDetailData> dsDetails)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
                                <table class='table table-bordered'>                     
								    <tbody>", TransMan.GetTranslation("VED_DataSourceDetails", "DataSource Details"));

            // Either one 'No Data' row spanning two cells, or one row per entry made of a th and a
            // td.
            if (dsDetails.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBDataWindowDetailData ds in dsDetails)
                {
                    // The name is a th with scope='row', marking it as the heading of the
                    // description cell next to it.
                    sb.AppendFormat(@"<tr>
                                        <th scope='row'>{0}</th>", WebUtility.HtmlEncode(ds.Name));
                    // The icon img sits inside the pre element, so it appears at the start of the
                    // description block on the same line as its first text.
                    sb.AppendFormat(@"<td>                                            
                                            <pre class='prettyprint lang-pb' style = 'border: 1px solid #ccc; padding: 9.5px; white-space: pre-wrap; '><img src='../lib/Images/{0}.png' alt=''/> {1}</pre>
                                        </td>                                   
                                    </tr>", ds.VEItem.DisplayIcon, WebUtility.HtmlEncode(ds.Description));
                }
            }
            sb.Append(@"</tbody>
						</table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Same row layout as CreateDatasourceDetails but headed 'DataWindow Details'; each list
        /// gets its own panel through its own call.
        /// </summary>
        public string CreateDatawindowDetails(List<PBDataWindowDetailData> dwDetails)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
                                <table class='table table-bordered'>                     
								    <tbody>", TransMan.GetTranslation("VED_DWDetails", "DataWindow Details"));

            if (dwDetails.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBDataWindowDetailData ds in dwDetails)
                {
                    sb.AppendFormat(@"<tr>
                                        <th scope='row'>{0}</th>", WebUtility.HtmlEncode(ds.Name));
                    sb.AppendFormat(@"<td>                                            
                                            <pre class='prettyprint lang-pb' style = 'border: 1px solid #ccc; padding: 9.5px; white-space: pre-wrap; '><img src='../lib/Images/{0}.png' alt=''/> {1}</pre>
                                        </td>                                   
                                    </tr>", ds.VEItem.DisplayIcon, WebUtility.HtmlEncode(ds.Description));
                }
            }
            sb.Append(@"</tbody>
						</table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Renders structure members as name and datatype rows, each followed by the row
        /// CreateMembersAndUsages returns for that member; an empty list gives one 'No Data' row.
        /// </summary>
        public string CreateStructureDetails(List<PBStructureDetailData> structureDetails)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th>{1}</th>
										<th>{2}</th>										                
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_MembersAndUsages", "Members and their Usages"),
                                           TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Datatype", "Datatype"));

            if (structureDetails.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBStructureDetailData sData in structureDetails)
                {
                    // The member row shows the member's icon, encoded name and DataType; its
                    // usages follow as a separate row.
                    sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                        </tr>", sData.VEItem.DisplayIcon, WebUtility.HtmlEncode(sData.Name), sData.DataType);
                    // The appended string is always exactly one more table row, either a sub-table
                    // of usages or a 'No Usage' message, so it fits directly after the member row
                    // inside the same tbody.
                    sb.Append(CreateMembersAndUsages(sData.MemberUsage));
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Returns a single tr meant to sit inside an open tbody: a nested 'Usages:' table of full
        /// names when membersUsages has items, otherwise a 'No Usage' message row. membersUsages
        /// must be non-null.
        /// </summary>
        public string CreateMembersAndUsages(List<PBStructMemberUsageData> membersUsages)
        {
            StringBuilder sb = new StringBuilder();

            // Both branches produce a complete tr element, so the caller's table stays well formed
            // either way.
            if (membersUsages.Count > 0) {
                sb.AppendFormat(@"<tr>
										<td colspan ='3' class='subtable'>	
											<div class='subtable_panel'>
												<div class='x_title'>
													<a class='collapse-subtable'><h2>{0}</h2>
														<i class='fa fa-chevron-up pull-right'></i>
													</a>
													<div class='clearfix'></div>
												</div>									
												<div class='subtable_content'>
													<div class='x_title_underline'></div>
													<table class='table table-bordered'>
														<thead>
															<tr>
																<th>{1}</th>									  
															</tr>
														</thead>
														<tbody>", TransMan.GetTranslation("VED_Usages", "Usages:"), TransMan.GetTranslation("VED_FullName", "Full Name"));
                // Each usage row links to the usage's page when GetLinkToCodeContainer returns one
                // and otherwise shows the encoded full name as text.
                foreach (PBStructMemberUsageData mData in membersUsages)
                {
                    string link = DocExporter.GetLinkToCodeContainer(mData.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>                                                
                                            </tr>", mData.VEItem.DisplayIcon, WebUtility.HtmlEncode(mData.FullName));
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>                                                
                                            </tr>", mData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(mData.FullName));
                    }
                }
                // Closes the nested table, its panel, and the enclosing cell and row, in reverse
                // order of opening.
                sb.AppendFormat(@"</tbody>
													</table>
												</div>				
											</div>
										</td>
									</tr>");
            }
            else
            {
                // As with VED_NoEvents, the VED_NoUsage translation passes through string.Format
                // with no arguments, so it must not contain brace placeholders.
                sb.AppendFormat(@"<tr>                          
										<td colspan = '3' class='dataTables_empty'> {0} </td>
									</tr>", string.Format(TransMan.GetTranslation("VED_NoUsage", "No Usage")));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Generic two-column listing, 30% name and 70% description, under a heading translated
        /// from headerKey with headerAlt as default. displayFullName chooses between
        /// VEItem.FullName and VEItem.Name for the visible label, while the icon comes from the
        /// listing entry's own DisplayIconType. An empty list gives one 'No Data' row.
        /// </summary>
        public string CreateVeItemListing(List<VEItemListing> listItems, string headerKey, string headerAlt, bool displayFullName = false)
        {
            StringBuilder sb = new StringBuilder();
            // {0} is the caller's heading; {1} and {2} are the fixed Name and Description column
            // headers.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
                                        <th width='30%'>
                                            {1}
                                        </th>
                                        <th width='70%'>
                                            {2}
                                        </th>       
                                    </tr>
								</thead>
								<tbody>", TransMan.GetTranslation(headerKey, headerAlt), TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Description", "Description"));

            if (listItems.Count == 0) {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '2' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (VEItemListing li in listItems)
                {
                    // The link is resolved from li.VEItem whichever name is shown.
                    string link = DocExporter.GetLinkToCodeContainer(li.VEItem);
                    string name = string.Empty;
                    // true shows VEItem.FullName and false, the default, shows VEItem.Name; both
                    // are encoded in the row below.
                    if (displayFullName)
                    {
                        name = li.VEItem.FullName;
                    }
                    else
                    {
                        name = li.VEItem.Name;
                    }
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", li.DisplayIconType, WebUtility.HtmlEncode(name), li.Description);
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", li.DisplayIconType, link, WebUtility.HtmlEncode(name), li.Description);
                    }
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lighter variant for review pages: a label and a plain table with no panel around it,
        /// every row marked trHighlight. An empty list returns an empty string, so not even the
        /// label appears. Icon paths use 'lib/Images/' without '../'.
        /// </summary>
        public string CreateComponentReviewListing(List<VEItemUI> items, string headerKey, string headerAlt)
        {
            if (items.Count <= 0)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // The heading is a label element followed by a table without the Bootstrap table
            // classes used elsewhere.
            sb.AppendFormat(@"<label class='lblHeader'>{0}</label>", TransMan.GetTranslation(headerKey, headerAlt));
            sb.Append(@"<table>");
            sb.AppendFormat(@"<tr>
                                    <th width='30%'>
                                        {0}
                                    </th>
                                    <th width='70%'>
                                        {1}
                                    </th>       
                                </tr>", TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Description", "Description"));

            foreach (VEItemUI item in items)
            {
                // The list holds VEItemUI objects directly, so each item itself is passed to the
                // link lookup.
                string link = DocExporter.GetLinkToCodeContainer(item);
                if (link == null)
                {
                    // Rows carry class trHighlight whether or not they are linked, unlike
                    // CreateSchemaComponentsListing, which marks only linked rows.
                    sb.AppendFormat(@"<tr class='trHighlight'>
                                                <td>
                                                    <img src='lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", item.DisplayIcon, WebUtility.HtmlEncode(item.Name), item.Description);
                }
                else
                {
                    sb.AppendFormat(@"<tr class='trHighlight'>
                                                <td>
                                                    <img src='lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", item.DisplayIcon, link, WebUtility.HtmlEncode(item.Name), item.Description);
                }
            }
            sb.Append(@"</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Overload without a panel title: the same two-column table, but the label is the listing
        /// entry's own Name rather than a VEItem name, and there is no x_title section.
        /// </summary>
        public string CreateVeItemListing(List<VEItemListing> listItems)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>						
						<div class='x_content'>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th width='30%'>
                                            {0}
                                        </th> 
                                        <th width='70%'>
                                            {1}
                                        </th>                                                                                                                 
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Description", "Description"));

            if (listItems.Count == 0) {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (VEItemListing li in listItems)
                {
                    // The link comes from li.VEItem while the label comes from li.Name, two
                    // different properties of the entry.
                    string link = DocExporter.GetLinkToCodeContainer(li.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", li.DisplayIconType, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", li.DisplayIconType, link, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists the methods that use a global variable or function, with name and prototype
        /// columns. The subtitle under the 'Methods Referencing' heading depends on displayIcon. An
        /// empty list gives a single 'No Data' cell without colspan.
        /// </summary>
        public string CreateGlobalVarFuncImpactAnalysis(List<PBGlobalVarFuncMethodsReferencing> impactAnalysis, VEDisplayIconType displayIcon)
        {
            StringBuilder sb = new StringBuilder();
            string mainHeader = string.Empty;
            // VEDisplayIconType.PBFunctionObject selects the global-function wording; any other
            // icon value gets the global-variable wording.
            if (displayIcon == VEDisplayIconType.PBFunctionObject) {
                mainHeader = string.Format(@"<label class='lblSubHeader'>{0}</label><br>", TransMan.GetTranslation("VED_GlobalFuncExplaination", "This global function is used by the methods listed in the matrix below:"));
            }
            else {
                mainHeader = string.Format(@"<label class='lblSubHeader'>{0}</label><br>", TransMan.GetTranslation("VED_GlobalVarExplaination", "This global variable is used by the methods listed in the matrix below:"));
            }
            // {1} receives the whole label element built above, so that markup sits inside the
            // small element of the h2.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0} <br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
                                        <th width='30%'>
                                            {2}
                                        </th>
                                        <th width='70%'>
                                            {3}
                                        </th>       
                                    </tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_MethodsReferencing", "Methods Referencing"), mainHeader, TransMan.GetTranslation("VED_Name", "Name"), 
                                          TransMan.GetTranslation("VED_Prototype", "Prototype"));

            if (impactAnalysis.Count == 0) {
                sb.AppendFormat(@"
                                        <tr>
                                            <th>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (PBGlobalVarFuncMethodsReferencing methodRef in impactAnalysis)
                {
                    // Each row's icon comes from methodRef.VEItem, and both Name and Prototype are
                    // encoded in the linked and unlinked forms.
                    string link = DocExporter.GetLinkToCodeContainer(methodRef.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", methodRef.VEItem.DisplayIcon, WebUtility.HtmlEncode(methodRef.Name), WebUtility.HtmlEncode(methodRef.Prototype));
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", methodRef.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(methodRef.Name), WebUtility.HtmlEncode(methodRef.Prototype));
                    }
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");
            return sb.ToString();
        }

        /// <summary>
        /// Lists objects in three columns: name, last updated on, and size. An empty list returns
        /// an empty string, so no panel or heading is emitted.
        /// </summary>
        public string CreatePblComponentListing(List<PBObjectInfoForPBLData> objects, string labelKey, string labelAlt)
        {
            StringBuilder sb = new StringBuilder();

            // The whole panel is built only for a non-empty list, so a caller can append the
            // result for every section without leaving empty panels behind.
            if (objects.Count > 0) {
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>								
								<thead>", TransMan.GetTranslation(labelKey, labelAlt));
                // The header row is appended separately but inside the thead the first string
                // opened, and it also closes thead and opens tbody.
                sb.AppendFormat(@"<tr>
                                    <th width='30%'>
                                        {0}
                                    </th>
                                    <th width='30%'>
                                        {1}
                                    </th>
                                    <th width='40%'>
                                        {2}
                                    </th>   
                                </tr>
                            </thead>
                            <tbody>", TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_LastUpdatedOn", "Last Updated On"), TransMan.GetTranslation("VED_Size", "Size"));

                // Each object row is linked when the exporter has a page; LastUpdate and Size are
                // written through composite formatting.
                foreach (PBObjectInfoForPBLData o in objects)
                {
                    string link = DocExporter.GetLinkToCodeContainer(o.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", o.VEItem.DisplayIcon, WebUtility.HtmlEncode(o.Name), o.LastUpdate, o.Size);
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                                <td>
                                                    {4}
                                                </td>
                                            </tr>", o.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(o.Name), o.LastUpdate, o.Size);
                    }
                }
                sb.Append(@"</tbody>
                            </table>
                        </div>
                    </div>
                </div>");
            }

            return sb.ToString();
        }
        #endregion PowerBuilder HTML Templates

        #region Database HTML Templates
        /// <summary>
        /// Database listing with name and description columns. The header div gets an id equal to
        /// the icon type's name, so the default VEDisplayIconType.DB_Schema gives id='DB_Schema',
        /// which a '#DB_Schema' link on the same page can jump to. Links come from GetLink on the
        /// docExporter argument rather than from the DocExporter property. An empty list returns an
        /// empty string.
        /// </summary>
        public string CreateSchemaComponentsListing(VEExporterBase docExporter, List<VEItemListing> items, string labelKey, string labelAlt, VEDisplayIconType vEDisplayIconType = VEDisplayIconType.DB_Schema)
        {
            StringBuilder sb = new StringBuilder();

            if (items.Count > 0)
            {
                // {3} receives the icon type and becomes the div id; {0} is the heading translated
                // from labelKey with labelAlt as default.
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div id = '{3}' class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
                                    <tr>
                                        <th width='30%'>
                                            {1}
                                        </th>
                                        <th width='70%'>
                                            {2}
                                        </th>                                                                        
                                    </tr>
                                </thead>
                                <tbody>", 
                                TransMan.GetTranslation(labelKey, labelAlt), TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Description", "Description"), vEDisplayIconType);
                    
                foreach (VEItemListing li in items)
                {
                    // A null result from GetLink gives a plain row with no anchor and no highlight
                    // class.
                    string link = docExporter.GetLink(li.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", li.DisplayIconType, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                    else
                    {
                        // Only linked rows get the trHighlight class.
                        sb.AppendFormat(@"<tr class='trHighlight'>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", li.DisplayIconType, link, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                }
                sb.Append(@"</tbody></table></div></div></div>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Four-column table of check constraints (name, column, constraint text, description) with
        /// a fixed DB_Index.png icon; name and constraint text are encoded. An empty list gives one
        /// 'No Data' row spanning four columns.
        /// </summary>
        public string CreateCheckConstraints(List<DBCheckConstraintsData> checkConstaints)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
                                    <tr>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>   
                                        <th>
                                            {4}
                                        </th>                                                                        
                                    </tr>
                                </thead>
                                <tbody>",
                                TransMan.GetTranslation("VED_CheckConstaints", "Check Constraints"),
                                TransMan.GetTranslation("VED_Name", "Name"),
                                TransMan.GetTranslation("VED_OnColumn", "On Column"),
                                TransMan.GetTranslation("VED_Constraint", "Constraint"),
                                TransMan.GetTranslation("VED_Description", "Description"));
            if (checkConstaints.Count == 0)
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '4' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                // One row per constraint in list order; OnColumn and Description are written
                // through composite formatting.
                foreach (DBCheckConstraintsData ccData in checkConstaints)
                {
                    sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/DB_Index.png' alt=''/>
                                                {0}
                                            </td>
                                            <td>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>                                          
                                        </tr>", WebUtility.HtmlEncode(ccData.Name), ccData.OnColumn, WebUtility.HtmlEncode(ccData.Constraint), ccData.Description);
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");
            return sb.ToString();
        }

        /// <summary>
        /// Column listing whose layout depends on type: DB_Synonym shows names only, and every
        /// other type shows name, datatype, precision, allow-null, identity and description.
        /// </summary>
        public string CreateColumnListing(List<DBColumnData> columns, VEItemType type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>", TransMan.GetTranslation("VED_Columns", "Columns"));

            // Emptiness is tested before type, so an empty list gets a 'No Data' row and neither
            // the synonym header nor the six-column header.
            if (columns.Count == 0) {
                sb.AppendFormat(@"
                                        <tr>
                                            <th>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                // The header row is written inside each branch because the two layouts differ in
                // column count, one against six; each branch also closes thead and opens tbody.
                if (type == VEItemType.DB_Synonym) {
                    sb.AppendFormat(@"
                                    <tr>
                                        <th>
                                            {0}
                                        </th>                                                                  
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Name", "Name"));
                    foreach (DBColumnData col in columns)
                    {
                        // Synonym rows show only the column's icon and encoded name.
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>                                            
                                        </tr>", col.DisplayIconType, WebUtility.HtmlEncode(col.Name));
                    }
                }
                else {
                    sb.AppendFormat(@"
                                    <tr>
                                        <th>
                                            {0}
                                        </th>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>   
                                        <th>
                                            {3}
                                        </th>
                                        <th>
                                            {4}
                                        </th>
                                        <th>
                                            {5}
                                        </th>                                       
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Datatype", "Datatype"), TransMan.GetTranslation("VED_MaxLength", "Precision"),
                                            TransMan.GetTranslation("VED_AllowNull", "Allow Null"), TransMan.GetTranslation("VED_Identity", "Identity"), TransMan.GetTranslation("VED_Description", "Description"));
                    // DataType, MaxLength, AllowNull, Identity and Description are written through
                    // composite formatting; only Name is encoded.
                    foreach (DBColumnData col in columns)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>
                                            <td>
                                                {5}
                                            </td>
                                            <td>
                                                {6}
                                            </td>
                                        </tr>", col.DisplayIconType, WebUtility.HtmlEncode(col.Name), col.DataType, col.MaxLength, col.AllowNull, col.Identity, col.Description);
                    }
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Convenience overload that uses the standard heading key VED_Indexes with the default
        /// 'Indexes'.
        /// </summary>
        public string CreateIndexListing(List<DBIndexData> indexes)
        {
            return CreateIndexListing(indexes, "VED_Indexes", "Indexes");
        }

        /// <summary>
        /// Four-column index table (name, columns, unique, description) under a caller-chosen
        /// heading, with a fixed DB_Index.png icon per row; an empty list gives a 'No Data' row
        /// spanning four columns.
        /// </summary>
        public string CreateIndexListing(List<DBIndexData> indexes, string labelKey, string labelAlt)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
                                    <tr>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>   
                                        <th>
                                            {4}
                                        </th>                                                                        
                                    </tr>
                                </thead>
                                <tbody>", 
                                TransMan.GetTranslation(labelKey, labelAlt), 
                                TransMan.GetTranslation("VED_Name", "Name"), 
                                TransMan.GetTranslation("VED_Columns", "Columns"),
                                TransMan.GetTranslation("VED_Unique", "Unique"), 
                                TransMan.GetTranslation("VED_Description", "Description"));
            if (indexes.Count == 0)
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan='4' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                foreach (DBIndexData idxData in indexes)
                {
                    // Columns and Unique are written through composite formatting, so Unique
                    // appears in whatever form its type formats to.
                    sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/DB_Index.png' alt=''/>
                                                {0}
                                            </td>
                                            <td>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>                                          
                                        </tr>", WebUtility.HtmlEncode(idxData.Name), idxData.Columns, idxData.Unique, idxData.Description);
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");
            return sb.ToString();

        }

        /// <summary>
        /// Five-column trigger table: name, ANSI nulls on, quoted identifier on, On, and
        /// description. Rows use a fixed DB_Trigger.png icon and link the name when the exporter
        /// has a page for the trigger. The non-empty case is tested first here, the reverse of most
        /// sibling methods.
        /// </summary>
        public string CreateTriggersListingForTableOrView(List<DBTableTriggersData> triggers)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
                                    <tr>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>   
                                        <th>
                                            {4}
                                        </th>
                                        <th>
                                            {5}
                                        </th> 
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Triggers", "Triggers"),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_AnsiNullsOn", "ANSI Nulls On"),
                                          TransMan.GetTranslation("VED_QuotedIdentifierOn", "Quoted Identifier On"),
                                          TransMan.GetTranslation("VED_On", "On"),
                                          TransMan.GetTranslation("VED_Description", "Description"));
            if (triggers.Count > 0)
            {
                foreach (DBTableTriggersData ttData in triggers)
                {
                    // ttData.VEItem is used only for the link lookup; the icon is fixed, so the
                    // item's own display icon plays no part.
                    string link = DocExporter.GetLinkToCodeContainer(ttData.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/DB_Trigger.png' alt=''/>
                                                {0}
                                            </td>
                                            <td>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>                                          
                                        </tr>", WebUtility.HtmlEncode(ttData.Name), ttData.ANSINullsOn, ttData.QuotedIdentifierOn, ttData.On, ttData.Description);
                    }
                    else
                    {
                        // The linked form wraps only the trigger name in an anchor; the four other
                        // cells match the unlinked form.
                        sb.AppendFormat(@"<tr>
                                            <td> 
                                                <img src='../lib/Images/DB_Trigger.png' alt=''/>
                                                <a href='{0}'>{1}</a>
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>
                                            <td>
                                                {5}
                                            </td>
                                        </tr>", link, WebUtility.HtmlEncode(ttData.Name), ttData.ANSINullsOn, ttData.QuotedIdentifierOn, ttData.On, ttData.Description);
                    }
                }
            }
            else
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '5' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Lists what VEItem calls or uses, under the 'References' heading, with name, type and
        /// description columns at 30, 20 and 50 percent. The subtitle combines VEItem's
        /// user-friendly type name and its encoded name.
        /// </summary>
        public string CreateDBReferences(List<DBReferenceData> references, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            // VED_ItemsListedInMatrixAreCalledByItem is a two-placeholder template: a translation
            // must keep {0} for the type name and {1} for the item name and may reorder them, but
            // any higher index makes string.Format throw FormatException.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}<br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th width = '30%'>{2}</th>
										<th width = '20%'>{3}</th>
										<th width = '50%'>{4}</th>                          
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_Uses", "References"), 
                                         string.Format(TransMan.GetTranslation("VED_ItemsListedInMatrixAreCalledByItem", "The items listed in the matrix below are called / used by the {0} {1}"), 
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                         TransMan.GetTranslation("VED_Name", "Name"),
                                         TransMan.GetTranslation("VED_Type", "Type"),
                                         TransMan.GetTranslation("VED_Description", "Description"));
            // An empty list gives one 'No Data' cell across the three columns.
            if (references.Count == 0)
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '3' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                foreach (DBReferenceData rData in references)
                {
                    // rData.VEItem is both the link key and the source of the row icon, so it must
                    // be non-null.
                    string link = DocExporter.GetLinkToCodeContainer(rData.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td> 
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>                                                                               
                                        </tr>", rData.VEItem.DisplayIcon, WebUtility.HtmlEncode(rData.Name), rData.Type, rData.Description);
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                            <td> 
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                <a href='{1}'>{2}</a>
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>                                                                               
                                        </tr>", rData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(rData.Name), rData.Type, rData.Description);
                    }
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// The reverse of CreateDBReferences: lists the items that use or call VEItem, under the
        /// 'Impact Analysis' heading, with the same columns, widths and row construction.
        /// </summary>
        public string CreateDBImpactAnalysis(List<DBImpactAnalysisData> impacts, VEItemUI VEItem)
        {
            StringBuilder sb = new StringBuilder();
            // The subtitle template VED_ItemsListedInMatrixAreCallingItem takes {0} as the
            // user-friendly type name and {1} as the encoded item name, with the same placeholder
            // rule as in CreateDBReferences.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}<br/><small>{1}</small></h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th width = '30%'>{2}</th>
										<th width = '20%'>{3}</th>
										<th width = '50%'>{4}</th>                          
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_UsedBy", "Impact Analysis"),
                                         string.Format(TransMan.GetTranslation("VED_ItemsListedInMatrixAreCallingItem", "The items listed in the matrix below are using / calling the {0} {1}"), 
                                                        Talmerex.VisualExpert.Engine.Tools.VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon), WebUtility.HtmlEncode(VEItem.Name)),
                                         TransMan.GetTranslation("VED_Name", "Name"),
                                         TransMan.GetTranslation("VED_Type", "Type"),
                                         TransMan.GetTranslation("VED_Description", "Description"));
            if (impacts.Count == 0)
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '3' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                foreach (DBImpactAnalysisData iData in impacts)
                {
                    string link = DocExporter.GetLinkToCodeContainer(iData.VEItem);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                            <td> 
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>                                                                               
                                        </tr>", iData.VEItem.DisplayIcon, WebUtility.HtmlEncode(iData.Name), iData.Type, iData.Description);
                    }
                    else
                    {
                        sb.AppendFormat(@"<tr>
                                            <td> 
                                                <img src='../lib/Images/{0}.png' alt=''/>
                                                <a href='{1}'>{2}</a>
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>                                                                               
                                        </tr>", iData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(iData.Name), iData.Type, iData.Description);
                    }
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Shows a description as a prettyprint pre block inside a 'Description' panel, with the
        /// text HTML-encoded. A null or empty description returns an empty string and no panel.
        /// </summary>
        public string CreateDescription(string description)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(description))
            {
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div> ", TransMan.GetTranslation("VED_Description", "Description"));
                // The fixed lang-sql class asks prettify to colour the text as SQL whatever the
                // description contains.
                sb.AppendFormat(@"<pre class='prettyprint lang-sql' style = 'border: 1px solid #ccc; padding: 9.5px; white-space: pre-wrap;'>{0}</pre>", WebUtility.HtmlEncode(description));
                sb.Append(@"
					</div>
				</div>
			</div>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Four-column table of database parameters (name, datatype, precision, description) with a
        /// fixed DB_Parameter.png icon; an empty list gives a 'No Data' row spanning four columns.
        /// </summary>
        public string CreateParametersListing(List<DBParameterData> parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>
                                        <th>
                                            {3}
                                        </th>   
                                        <th>
                                            {4}
                                        </th>                                   
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_Parameters", "Parameters"),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_Datatype", "Datatype"), 
                                          TransMan.GetTranslation("VED_MaxLength", "Precision"),
                                          TransMan.GetTranslation("VED_Description", "Description"));

            // Non-empty is tested first; each parameter row shows DataType and MaxLength through
            // composite formatting next to the encoded name.
            if (parameters.Count > 0)
            {
                foreach (DBParameterData pData in parameters)
                {
                    sb.AppendFormat(@"<tr>
                                            <td>
                                                <img src='../lib/Images/DB_Parameter.png' alt=''/>
                                                {0}
                                            </td>
                                            <td>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>                                          
                                        </tr>", WebUtility.HtmlEncode(pData.Name), pData.DataType, pData.MaxLength, pData.Description);
                }
            }
            else
            {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '4' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                   ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }

        /// <summary>
        /// Database counterpart of CreateVariablesAndConstants: each variable or constant row
        /// (name, type, value) is followed either by a nested 'Impact Analysis:' table of the
        /// objects that reference it or by a 'No Reference found' row.
        /// </summary>
        public string CreateVarsConstsWithImpactAnalysis(List<DBVariablesConstantsData> varsConsts)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
										<th>{1}</th>
										<th>{2}</th>
										<th>{3}</th>                          
									</tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_VariableConstants", "Variables and Constants and their Impact Analysis"),
                                          TransMan.GetTranslation("VED_Name", "Name"),
                                          TransMan.GetTranslation("VED_Type", "Type"),
                                          TransMan.GetTranslation("VED_Value", "Value"));
            if (varsConsts.Count == 0)
            {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '3' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                foreach (DBVariablesConstantsData vcData in varsConsts)
                {
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>
                                            {1}
                                        </td>
                                        <td>
                                            {2}
                                        </td>
                                        <td>
                                            {3}
                                        </td>                                       
                                    </tr>", vcData.VEItem.DisplayIcon, WebUtility.HtmlEncode(vcData.Name), vcData.Type, WebUtility.HtmlEncode(vcData.Value));
                    // ImpactAnalysis must be non-null for every entry; its count decides between
                    // the nested table and the message row.
                    if (vcData.ImpactAnalysis.Count > 0)
                    {
                        // The sub-table's first header is the translated 'Object calling {0}'
                        // filled with the encoded name, and the second is 'Object Type'.
                        sb.AppendFormat(@"<tr>
										<td colspan ='3' class='subtable'>	
											<div class='subtable_panel'>
												<div class='x_title'>
													<a class='collapse-subtable'><h2>{0}</h2>
														<i class='fa fa-chevron-up pull-right'></i>
													</a>
													<div class='clearfix'></div>
												</div>									
												<div class='subtable_content'>
													<div class='x_title_underline'></div>
													<table class='table table-bordered'>
														<thead>
															<tr>
																<th>{1}</th>
																<th>{2}</th>						  
															</tr>
														</thead>
														<tbody>", TransMan.GetTranslation("VED_ImpactAnalysis", "Impact Analysis:"),
                                                                    string.Format(TransMan.GetTranslation("VED_ObjectCallingItem", "Object calling {0}"), WebUtility.HtmlEncode(vcData.Name)),
                                                                    TransMan.GetTranslation("VED_ObjectType", "Object Type"));
                        foreach (DBImpactAnalysisData tData in vcData.ImpactAnalysis)
                        {
                            // Each referencing object is linked where the exporter knows its page;
                            // name and type are encoded in both forms.
                            string link = DocExporter.GetLinkToCodeContainer(tData.VEItem);
                            if (link == null)
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    {2}
                                                </td>
                                            </tr>", tData.VEItem.DisplayIcon, WebUtility.HtmlEncode(tData.Name), WebUtility.HtmlEncode(tData.Type));
                            }
                            else
                            {
                                sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}.png' alt=''/>
                                                    <a href='{1}'>{2}</a>
                                                </td>
                                                <td>
                                                    {3}
                                                </td>
                                            </tr>", tData.VEItem.DisplayIcon, link, WebUtility.HtmlEncode(tData.Name), WebUtility.HtmlEncode(tData.Type));
                            }
                        }
                        // Closes the nested impact table and its wrappers, returning to the outer
                        // tbody before the next variable row.
                        sb.AppendFormat(@"</tbody>
													</table>
												</div>				
											</div>
										</td>
									</tr>");
                    }
                    else
                    {
                        // The message is the VED_NoReferenceFoundFor template filled with the
                        // encoded name, e.g. 'No Reference found for v_total' for a variable
                        // v_total.
                        sb.AppendFormat(@"<tr>                          
										<td colspan = '3' class='dataTables_empty'> {0} </td>
									</tr>", string.Format(TransMan.GetTranslation("VED_NoReferenceFoundFor", "No Reference found for {0}"), WebUtility.HtmlEncode(vcData.Name)));
                    }
                }
            }
            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Two-column cursor table, name at 30% and definition at 70%, with a fixed DB_Cursor.png
        /// icon; name and definition are both encoded. An empty list gives one 'No Data' row.
        /// </summary>
        public string CreateCursorListing(List<DBCursorsData> cursors)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<table class='table table-bordered'>
								<thead>
									<tr>
                                        <th width='30%'>
                                            {1}
                                        </th>
                                        <th width='70%'>
                                            {2}
                                        </th>       
                                    </tr>
								</thead>
								<tbody>", TransMan.GetTranslation("VED_Cursors", "Cursors"), TransMan.GetTranslation("VED_Name", "Name"), 
                                          TransMan.GetTranslation("VED_Definition", "Definition"));

            if (cursors.Count == 0) {
                sb.AppendFormat(@"
                                        <tr>
                                            <th colspan = '2' class='dataTables_empty'>
                                                {0}
                                            </th>
                                        </tr>
                                    ", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else {
                foreach (DBCursorsData cursor in cursors)
                {
                    sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/DB_Cursor.png' alt=''/>
                                            {0}
                                        </td>
                                        <td>
                                            {1}
                                        </td>                                        
                                    </tr>", WebUtility.HtmlEncode(cursor.Name), WebUtility.HtmlEncode(cursor.Definition));
                }
            }
            sb.Append(@"</tbody></table></div></div></div>");

            return sb.ToString();
        }


        /// <summary>
        /// Renders architecture trees as nested lists for jsTree inside a div with id 'treeBasic'.
        /// Each root in the list gets its own ul and li, and GenerateHTMLRecursive writes its
        /// children beneath it.
        /// </summary>
        public string GenerateArchitecture(List<PBArchitectureData> architectures)
        {
            StringBuilder sb = new StringBuilder();
            // Returning before the panel opens means an empty list leaves no heading and no empty
            // tree on the page.
            if (architectures.Count == 0) {
                return sb.ToString();
            }

            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>						
						<div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<div class='x_title_underline'></div>
							<div id='treeBasic'>", TransMan.GetTranslation("VED_Architecture", "Architecture"));
            // Roots are written in list order, and each root's whole subtree is nested inside it
            // before the next root starts.
            foreach (PBArchitectureData architecture in architectures)
            {
                sb.AppendLine("<ul>");
                // The root's icon path comes from its DisplayIconType; nodes below it use
                // VEItemUI.DisplayIcon instead.
                string iconPath = string.Format("../lib/Images/{0}.png", architecture.DisplayIconType);
                // Plain Append is used instead of AppendFormat because the data-jstree value is
                // JSON with literal braces, which AppendFormat would read as format items. The
                // attribute marks the node as opened and sets its icon path, e.g.
                // '../lib/Images/DB_Schema.png' for a DB_Schema icon.
                sb.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + iconPath + "\" }'");
                // A null link leaves out the onClick attribute, so the node has no click handler.
                string link = DocExporter.GetLinkToCodeContainer(architecture.VEItem);
                if (link != null)
                {
                    // The onClick calls redirect(), the script function EndHtmlPage defines, so
                    // tree nodes navigate only on pages finished with EndHtmlPage.
                    sb.Append(" onClick=\"redirect('" + link + "')\"");
                }
                // The li's text is the encoded name, and the li stays open until all children have
                // been appended so they nest inside it.
                sb.Append(">" + WebUtility.HtmlEncode(architecture.Name));

                // Only direct children are passed here; GenerateHTMLRecursive descends further on
                // its own.
                foreach (VEItemUI architectureItem in architecture.Children)
                {
                    GenerateHTMLRecursive(architectureItem, ref sb);
                }
                // Closes the root li and its own ul, so each root sits in a separate list rather
                // than all roots sharing one.
                sb.AppendLine("</li></ul>");
            }
            sb.AppendFormat(@"</div>
						</div>
					</div>
				</div>");

            return sb.ToString();
        }
        #endregion Database HTML Templates

        #region generic HTML functions

        /// <summary>
        /// Appends one tree node and, depth first, all its descendants to the shared builder. Each
        /// node gets its own ul and li, the same data-jstree attribute and optional onClick as a
        /// root, and its li is closed only after its children. Passing the builder by ref keeps
        /// every level writing into the caller's single StringBuilder.
        /// </summary>
        public void GenerateHTMLRecursive(VEItemUI architectureItem, ref StringBuilder sbHtml)
        {
            sbHtml.AppendLine("<ul>");
            string iconPath = string.Format("../lib/Images/{0}.png", architectureItem.DisplayIcon);
            sbHtml.Append("<li data-jstree='{ \"opened\" : true , \"icon\" : \"" + iconPath + "\" }'");
            // Same link handling as for roots: the onClick is added only when
            // GetLinkToCodeContainer returns a page.
            string link = DocExporter.GetLinkToCodeContainer(architectureItem);
            if (link != null)
            {
                sbHtml.Append(" onClick=\"redirect('" + link + "')\"");
            }
            sbHtml.Append(">" + WebUtility.HtmlEncode(architectureItem.Name));

            // Children are read through a VETreeviewItem cast, so every node reached here must be
            // a VETreeviewItem; any other VEItemUI throws InvalidCastException. Recursion depth
            // equals tree depth, so stack use grows with the depth of the tree.
            VETreeviewItem containerItem = (VETreeviewItem)architectureItem;
            foreach (VEItemUI childItem in containerItem.Children)
            {
                GenerateHTMLRecursive(childItem, ref sbHtml);
            }
            // Closing li and ul after the children keeps each child inside its parent's li, which
            // is the nesting jsTree reads as the tree structure.
            sbHtml.AppendLine("</li>");
            sbHtml.AppendLine("</ul>");
        }

        #endregion generic HTML functions

        #region IDisposable Members

        /// <summary>
        /// The class holds only managed references, so there is nothing to release; Dispose only
        /// calls GC.SuppressFinalize, and wrapping an instance in using frees nothing of its own.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members

        #region Project Summary HTML Templates
        /// <summary>
        /// This functions creates an html representation of the Code Review Component Page
        /// </summary>
        /// <param name="listItems">
        /// List of components.
        /// </param>
        /// <returns></returns>
        public string CreateComponentDashboardListing(List<VEDashboardItem> listItems)
        {
            // Renders one row per dashboard entry: icon, translated name linked to
            // HyperlinkLocation with the translated description beneath it, and the Count in a
            // second linked cell.
            StringBuilder sb = new StringBuilder();
            // Rows and panel are written only when the list has items; otherwise the empty
            // builder's string is returned.
            if (listItems.Count > 0)
            {
                sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_content'>
							<table class='table table-bordered'>                     
								<tbody>");

                foreach (VEDashboardItem li in listItems)
                {
                    // The name key is derived as in CreatePageTitle, e.g. 'Unused Component' gives
                    // 'VED_UnusedComponent', with the original name as default.
                    string key = "VED_" + li.Name.Replace(" ", "").Replace("/", "").Replace(".", "");
                    string langDepName = TransMan.GetTranslation(key, li.Name);
                    // li.Description itself serves as the translation key, and
                    // GetDefaultTranslation supplies the English default for known keys such as
                    // 'VED_Doc_UnusedComponent_Description'.
                    string langDepDesc = TransMan.GetTranslation(li.Description, GetDefaultTranslation(li.Description));
                    
                    // Both anchors use {4}, so clicking either the name or the count opens the
                    // same HyperlinkLocation.
                    sb.AppendFormat(@"<tr>
                                            <td width = '80%'>
                                                <img alt='' src='../lib/Images/{0}.png' />
                                                <a href='{4}'>{1}</a><br/><span>{2}</span>
                                            </td>
                                            <td width = '20%'>
                                                <a href='{4}'>{3}</a>
                                            </td>
                                        </tr>", li.DisplayIcon, langDepName, langDepDesc, li.Count, li.HyperlinkLocation);
                }
                // Closes the tbody, table and the three panel divs opened above.
                sb.Append(@"</tbody></table></div></div></div>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Holds the English default texts for the code-review keys. Keys ending in '_Description'
        /// are worded for a list of objects and keys ending in '_Review' for a single object, while
        /// keys with the 'VED_DB_' prefix carry the database wording of the same rule.
        /// </summary>
        private string GetDefaultTranslation(string key)
        {
            // Matching is exact and case-sensitive, as with any C# switch on a string.
            switch(key)
            {
                case "VED_Doc_DuplicateComponent_Description":
                    return "The objects listed here are duplicated objects having same type and same name";
                case "VED_DB_Doc_EmptyMethod_Description":
                    return "The objects listed here are containing one or more empty methods which do not have any effective sourcecode";
                case "VED_Doc_EmptyMethod_Description":
                    return "The objects listed here are not having any effective sourcecode";
                case "VED_DB_Doc_LargeScript_Description":
                    return "The objects listed here are having too large source code, where number of lines going beyond the configured limit";
                case "VED_Doc_LargeScript_Description":
                    return "The objects listed are containing one or more scripts having too large source code, where number of lines going beyond the configured limit";
                case "VED_Doc_MissingIndex_Description":
                    return "The objects listed here are having columns with no Index, but are used in Join/Where/Group by/Order by/Having clause";
                case "VED_Doc_MissingPrimaryKey_Description":
                    return "The tables listed here are having no primary key defined";
                case "VED_Doc_NamingConventions_Description":
                    return "The identifiers listed here are not following the naming conventions configured in Visual Expert Applications";
                case "VED_DB_Doc_UncommentedScript_Description":
                    return "The objects listed here are having code without any comment";
                case "VED_Doc_UncommentedScript_Description":
                    return "The objects listed here are having one or more scripts without any comment";
                case "VED_Doc_UnusedComponent_Description":
                    return "The objects listed here are possibly not used anywhere inside your project";
                case "VED_Doc_UnusedIndex_Description":
                    return "The objects listed here are having indexes related to column(s) not used in any Join/Where/Group by/Order by/Having clause";
                case "VED_Doc_UnusedVariables_Description":
                    return "The objects listed here are having one or more variables which are unused";
                case "VED_Doc_DuplicateComponent_Review":
                    return "Duplicate Component: This object has a duplicate component having same type and same name";
                case "VED_DB_Doc_EmptyMethod_Review":
                    return "Empty Methods: This object do not have any effective sourcecode";
                case "VED_Doc_EmptyMethod_Review":
                    return "Empty Methods: This object contains one or more empty methods which do not have any effective sourcecode";
                case "VED_DB_Doc_LargeScript_Review":
                    return "Large Script: This object is having too large source code, where number of lines going beyond the configured limit";
                case "VED_Doc_LargeScript_Review":
                    return "Large Script: This object has one or more scripts having too large source code, where number of lines going beyond the configured limit";
                case "VED_Doc_MissingIndex_Review":
                    return "Missing Index: This table is having columns with no Index, but are used in Join/Where/Group by/Order by/Having clause";
                case "VED_Doc_MissingPrimaryKey_Review":
                    return "Missing Primary Key: This table has no primary key";
                case "VED_Doc_NamingConventions_Review":
                    return "Naming Conventions: This object is not following the naming conventions configured in Visual Expert Application";
                case "VED_DB_Doc_UncommentedScript_Review":
                    return "Uncommented Scripts: This object's code does not contain any comment";
                case "VED_Doc_UncommentedScript_Review":
                    return "Uncommented Scripts: This object has one or more scripts which do not contain any comment";
                case "VED_Doc_UnusedComponent_Review":
                    return "Unused Object: This object is possibly not used anywhere inside your project";
                case "VED_Doc_UnusedIndex_Review":
                    return "Unused Index: This object has indexes related to column(s) not used in any Join/Where/Group by/Order by/Having clause";
                case "VED_Doc_UnusedVariables_Review":
                    return "Unused Variables: This object has one or more variables which are unused";
            }
            // Reached for every key not listed above, including null, which matches no case.
            return string.Empty;
        }
        /// <summary>
        /// Lists the rules an object breaks, one row per item, each linking to an anchor named
        /// after its icon type: an item whose DisplayIcon is X links to '#X'. The label is li.Name
        /// translated, with the GetDefaultTranslation text as default. An empty list produces a
        /// single PL_Check.png row saying the object follows all the development rules.
        /// </summary>
        public string CreateRuleBrokenListing(List<VEItemUI> veitems)
        {
            StringBuilder sb = new StringBuilder();
            
            // The panel and table open before the count test, so both branches write into the same
            // tbody.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
						<div class='x_content'>
							<table class='table table-bordered'>                     
								<tbody>");
            if (veitems.Count > 0) {
                foreach (VEItemUI li in veitems)
                {
                    sb.AppendFormat(@"<tr>
                                            <td>
                                                <img alt='' src='../lib/Images/{0}.png' />
                                                    <a href='#{0}'>{1}</a>
                                            </td>                                                    
                                        </tr>", li.DisplayIcon, TransMan.GetTranslation(li.Name, GetDefaultTranslation(li.Name)));
                }
            }
            else {
                // The 'all rules followed' row keeps the icon-plus-text shape of rule rows but has
                // an anchor without href.
                sb.AppendFormat(@"<tr>
                                        <td>
                                            <img alt='' src='../lib/Images/PL_Check.png' />
                                                <a>{0}</a>
                                        </td>                                                    
                                    </tr>", TransMan.GetTranslation("VED_NoRuleBroken", "This object follows all the development rules"));
            }
            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");

            return sb.ToString();
        }
        #endregion Project Summary HTML Templates

        #region Database Code Review HTML Templates
        /// <summary>
        /// Review-page column listing: a 'Columns' label followed by a plain table whose rows are
        /// marked trHighlight and whose icons come from 'lib/Images/'.
        /// </summary>
        public string CreateReviewColumnListing(List<DBColumnReviewData> columns, VEItemType type)
        {
            StringBuilder sb = new StringBuilder();
            // The label is written before the count test, so it appears even when there are no
            // columns.
            sb.AppendFormat(@"<label class='lblHeader'>{0}</label><br>", TransMan.GetTranslation("VED_Columns", "Columns"));
            if (columns.Count > 0) {
                // As in CreateColumnListing, DB_Synonym gets a single Name column and every other
                // type gets six.
                if (type == VEItemType.DB_Synonym) {
                    sb.AppendFormat(@"<table>
                                <thead>
                                    <tr>
                                        <th>
                                            {0}
                                        </th>                                                                  
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Name", "Name"));
                    foreach (DBColumnReviewData col in columns)
                    {
                        sb.AppendFormat(@"<tr class='trHighlight'>
                                            <td>
                                                <img src='lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>                                            
                                        </tr>", col.DisplayIconType, WebUtility.HtmlEncode(col.Name));
                    }
                    sb.Append(@"</tbody></table>");
                }
                else {
                    sb.AppendFormat(@"<table>
                                <thead>
                                    <tr>
                                        <th>
                                            {0}
                                        </th>
                                        <th>
                                            {1}
                                        </th>
                                        <th>
                                            {2}
                                        </th>   
                                        <th>
                                            {3}
                                        </th>
                                        <th>
                                            {4}
                                        </th>
                                        <th>
                                            {5}
                                        </th>                                       
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_Datatype", "Datatype"), TransMan.GetTranslation("VED_MaxLength", "Precision"),
                                            TransMan.GetTranslation("VED_AllowNull", "Allow Null"), TransMan.GetTranslation("VED_Identity", "Identity"), TransMan.GetTranslation("VED_Description", "Description"));
                    foreach (DBColumnReviewData col in columns)
                    {
                        sb.AppendFormat(@"<tr class='trHighlight'>
                                            <td>
                                                <img src='lib/Images/{0}.png' alt=''/>
                                                {1}
                                            </td>
                                            <td>
                                                {2}
                                            </td>
                                            <td>
                                                {3}
                                            </td>
                                            <td>
                                                {4}
                                            </td>
                                            <td>
                                                {5}
                                            </td>
                                            <td>
                                                {6}
                                            </td>
                                        </tr>", col.DisplayIconType, WebUtility.HtmlEncode(col.Name), col.DataType, col.MaxLength, col.AllowNull, col.Identity, col.Description);
                    }
                    sb.Append(@"</tbody></table>");
                }
            }
            else {
                // The empty case wraps its 'No Data' row in its own table, so every branch returns
                // a complete table after the label.
                sb.AppendFormat(@"<table>
                                        <tr>
                                            <th>
                                                {0}
                                            </th>
                                        </tr>
                                    </table>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            
            return sb.ToString();
        }
        #endregion Database Code Review HTML Templates

        /// <summary>
        /// Four-column table of code rules: category and severity with their icons, the rule name
        /// with its display icon, and the Description value in the 'Number Of Issues' column. An
        /// empty list gives a 'No Data' row.
        /// </summary>
        public string CreateCodeRuleListing(List<VECodeRuleListingData> listItems)
        {
            StringBuilder sb = new StringBuilder();
            // Header widths are 15, 15, 50 and 20 percent for category, severity, name and number
            // of issues.
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>						
						<div class='x_content'>
							<table class='table table-bordered'>                     
								<thead>
                                    <tr>
                                        <th width='15%'>
                                            {0}
                                        </th> 
                                        <th width='15%'>
                                            {1}
                                        </th> 
                                        <th width='50%'>
                                            {2}
                                        </th> 
                                        <th width='20%'>
                                            {3}
                                        </th>                                                                                                                 
                                    </tr>
                                </thead>
                                <tbody>", TransMan.GetTranslation("VED_Category", "Category"), TransMan.GetTranslation("VED_Severity", "Severity"), TransMan.GetTranslation("VED_Name", "Name"), TransMan.GetTranslation("VED_NumberOfIssues", "Number Of Issues"));

            if (listItems.Count == 0)
            {
                sb.AppendFormat(@"<tr>
                                        <th colspan = '2' class='dataTables_empty'>
                                            {0}
                                        </th>
                                    </tr>", TransMan.GetTranslation("VED_NoData", "No Data"));
            }
            else
            {
                foreach (VECodeRuleListingData li in listItems)
                {
                    // link decides whether the name and issue count become anchors; the category
                    // and severity cells are never linked.
                    string link = DocExporter.GetLinkToCodeContainer(li.VEItem);
                    // Category icons depend on severity too, so a category other than 'Metric' can
                    // show five different images, while severity icons depend on severity alone.
                    // Both file names already end in '.png', which is why these img sources add no
                    // extension while the display icon below does.
                    string categoryImgFile = GetCategoryIcon(li.Category, li.Severity);
                    string severityImgFile = GetSeverityIcon(li.Severity);
                    if (link == null)
                    {
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    <img src='../lib/Images/{2}' alt=''/>
                                                    {3}
                                                </td>
                                                <td>
                                                    <img src='../lib/Images/{4}.png' alt=''/>
                                                    {5}
                                                </td>
                                                <td>
                                                    {6}
                                                </td>
                                            </tr>", categoryImgFile, li.Category, severityImgFile, li.Severity, li.DisplayIconType, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                    else
                    {
                        // In the linked form {5} is used twice, around the name and around the
                        // issue count, so both open the rule's page.
                        sb.AppendFormat(@"<tr>
                                                <td>
                                                    <img src='../lib/Images/{0}' alt=''/>
                                                    {1}
                                                </td>
                                                <td>
                                                    <img src='../lib/Images/{2}' alt=''/>
                                                    {3}
                                                </td>
                                                 <td>
                                                    <img src='../lib/Images/{4}.png' alt=''/>
                                                    <a href='{5}'>{6}</a>
                                                </td>
                                                <td>
                                                    <a href='{5}'>{7}</a>
                                                </td>
                                            </tr>", categoryImgFile, li.Category, severityImgFile, li.Severity, li.DisplayIconType, link, WebUtility.HtmlEncode(li.Name), li.Description);
                    }
                }
            }
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Renders a code rule heading: an h2 with the item's display icon and encoded Name, then a
        /// right-aligned toolbox with Severity and Category. Like CreatePageTitle it ends with an
        /// open div class='row', which EndHtmlPage closes by default.
        /// </summary>
        public string CreateCodeRuleTitle(string Name, VEItemUI veItem, string Category, string Severity)
        {
            StringBuilder sb = new StringBuilder();
            // imagefile is resolved once and passed as both {4} and {5}.
            string imagefile = GetCategoryIcon(Category, Severity);
            // The first copy of the category icon, next to the severity, is hidden with
            // display:none, so only the one beside the category is visible. For Category 'Bug' and
            // Severity 'Minor' both copies are 'bug-minor.png'.
            sb.AppendFormat(@"<div class='x_title' style='border-bottom: 2px solid #E6E9ED;'>
                                        <h2><img alt='' src='../lib/Images/{0}.png' style='margin-right: 12px;' />{1}</h2>                                        
                                    </div>
                                    <div style='margin-top: 10px;'>
                                        <ul class='nav navbar-right panel_toolbox'>
                                            <li><img src='../lib/Images/{4}' style='display: none;'> &nbsp; - &nbsp;{2} </li>
                                            <li style='margin-left: 3px;'><img src='../lib/Images/{5}'> {3} </li>
                                        </ul>
                                    </div>
                                <div class='row'>", veItem.DisplayIcon, WebUtility.HtmlEncode(Name), Severity, Category, imagefile, imagefile);
            return sb.ToString();
        }

        /// <summary>
        /// Picks the category icon by exact, case-sensitive match: 'Bug', 'Maintainability',
        /// 'Vulnerability' and 'SecurityWarning' delegate to a lookup by severity, and 'Metric'
        /// gives 'metrics-pie.png'. For example ('Vulnerability', 'Critical') gives
        /// 'vulnerability-critical.png'.
        /// </summary>
        private string GetCategoryIcon(string category, string severity)
        {
            string categoryImgFile= string.Empty;
            switch (category)
            {
                case "Bug":
                    categoryImgFile = GetBugRuleCategoryIcon(severity);
                    break;
                case "Maintainability":
                    categoryImgFile = GetMaintainabilityRuleCategoryIcon(severity);
                    break;
                case "Vulnerability":
                    categoryImgFile = GetVulnerabilityRuleCategoryIcon(severity);
                    break;
                case "SecurityWarning":
                    categoryImgFile = GetSecurityWarningRuleCategoryIcon(severity);
                    break;
                case "Metric":
                    // Metric icons ignore severity; every severity maps to the same pie image.
                    categoryImgFile = "metrics-pie.png";
                    break;
            }

            // An unmatched category leaves the initial string.Empty.
            return categoryImgFile;
        }
        /// <summary>
        /// Maps the five severities Critical, Major, Minor, Low and Information to image files of
        /// the same name, e.g. 'Major' gives 'Major.png'. Matching is exact and case-sensitive, so
        /// 'major' or any other value returns string.Empty.
        /// </summary>
        public  string GetSeverityIcon(string severity)
        {
            string severityImgFile = string.Empty;
            switch (severity)
            {
                case "Critical":
                    severityImgFile = "Critical.png";
                    break;
                case "Major":
                    severityImgFile = "Major.png";
                    break;
                case "Minor":
                    severityImgFile = "Minor.png";
                    break;
                case "Low":
                    severityImgFile = "Low.png";
                    break;
                case "Information":
                    severityImgFile = "Information.png";
                    break;
            }

            return severityImgFile;
        }

        /// <summary>
        /// Bug icons are 'bug-' plus the severity in lower case, e.g. 'Low' gives 'bug-low.png';
        /// any other severity returns string.Empty.
        /// </summary>
        public string GetBugRuleCategoryIcon(string severity)
        {
            string severityImgFile = string.Empty;
            switch (severity)
            {
                case "Critical":
                    severityImgFile = "bug-critical.png";
                    break;
                case "Major":
                    severityImgFile = "bug-major.png";
                    break;
                case "Minor":
                    severityImgFile = "bug-minor.png";
                    break;
                case "Low":
                    severityImgFile = "bug-low.png";
                    break;
                case "Information":
                    severityImgFile = "bug-information.png";
                    break;
            }

            return severityImgFile;
        }

        /// <summary>
        /// Same five-way mapping with the 'maintainability-' prefix, e.g. 'Information' gives
        /// 'maintainability-information.png'; other values give string.Empty.
        /// </summary>
        public string GetMaintainabilityRuleCategoryIcon(string severity)
        {
            string severityImgFile = string.Empty;
            switch (severity)
            {
                case "Critical":
                    severityImgFile = "maintainability-critical.png";
                    break;
                case "Major":
                    severityImgFile = "maintainability-major.png";
                    break;
                case "Minor":
                    severityImgFile = "maintainability-minor.png";
                    break;
                case "Low":
                    severityImgFile = "maintainability-low.png";
                    break;
                case "Information":
                    severityImgFile = "maintainability-information.png";
                    break;
            }

            return severityImgFile;
        }

        /// <summary>
        /// Same mapping with the 'vulnerability-' prefix, e.g. 'Minor' gives
        /// 'vulnerability-minor.png'; other values give string.Empty.
        /// </summary>
        public string GetVulnerabilityRuleCategoryIcon(string severity)
        {
            string severityImgFile = string.Empty;
            switch (severity)
            {
                case "Critical":
                    severityImgFile = "vulnerability-critical.png";
                    break;
                case "Major":
                    severityImgFile = "vulnerability-major.png";
                    break;
                case "Minor":
                    severityImgFile = "vulnerability-minor.png";
                    break;
                case "Low":
                    severityImgFile = "vulnerability-low.png";
                    break;
                case "Information":
                    severityImgFile = "vulnerability-information.png";
                    break;
            }

            return severityImgFile;
        }

        /// <summary>
        /// Security warnings use the 'warning-' prefix rather than the category name, e.g.
        /// 'Critical' gives 'warning-critical.png'; other values give string.Empty.
        /// </summary>
        public string GetSecurityWarningRuleCategoryIcon(string severity)
        {
            string severityImgFile = string.Empty;
            switch (severity)
            {
                case "Critical":
                    severityImgFile = "warning-critical.png";
                    break;
                case "Major":
                    severityImgFile = "warning-major.png";
                    break;
                case "Minor":
                    severityImgFile = "warning-minor.png";
                    break;
                case "Low":
                    severityImgFile = "warning-low.png";
                    break;
                case "Information":
                    severityImgFile = "warning-information.png";
                    break;
            }

            return severityImgFile;
        }

        #region Code Inspection Dashboards

        /// <summary>
        /// Builds a half-width (col-*-6) panel of code rule roots, each linking to a page name
        /// computed here rather than asked of the exporter. Both the translated name and the
        /// description link to that page.
        /// </summary>
        public string CreateCodeInspectionDashboard(List<VECodeRuleListingData> codeRuleRoot)
        {
            StringBuilder sb = new StringBuilder();
            // Append is enough because this opening string has no format items.
            sb.Append(@"<div class='col-lg-6 col-md-6 col-sm-6 col-xs-6'>
					<div class='x_panel'>						
						<div class='x_content'>
							<table class='table table-bordered'>
                                <tbody>
                                ");

            // codeRuleRoot must be non-null; an empty list gives a table with no rows, since this
            // method has no 'No Data' branch.
            foreach (VECodeRuleListingData li in codeRuleRoot)
            {
                // The page name joins the HierarchyId with slashes turned into underscores, the
                // code-inspection suffix for the icon type, and '.html'. For example HierarchyId
                // 'root/rules' with VEDisplayIconType.PL_CodeRule gives 'root_rules', then
                // VECodeRuleList.PLCodeInspection, then '.html'. HierarchyId must be non-null.
                string pageName = li.VEItem.HierarchyId.Replace("/", "_") + GetPageName(li.DisplayIconType) + ".html";
                sb.AppendFormat(@"<tr>
                                        <td>
                                            <img src='../lib/Images/{0}.png' alt=''/>
                                             <a href='{1}'>{2}</a>
                                        </td>
                                        <td>                                            
                                            <a href='{1}'>{3}</a>
                                        </td>
                                    </tr>", li.DisplayIconType, pageName, WebUtility.HtmlEncode(TransMan.GetTranslation(li.Name, li.Name)), WebUtility.HtmlEncode(li.Description));
            }
            // Closes the tbody, table and the three divs opened at the top.
            sb.Append(@"</tbody> </table>
					</div>
				</div>
			</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Maps the three code rule icon types to their VECodeRuleList page suffix; any other icon
        /// type gets an empty suffix, so the page name is just the converted HierarchyId plus
        /// '.html'.
        /// </summary>
        private string GetPageName(VEDisplayIconType displayIconType)
        {
            switch (displayIconType)
            {
                case VEDisplayIconType.PBCodeRule:
                    return VECodeRuleList.PBCodeInspection;
                case VEDisplayIconType.PL_CodeRule:
                    return VECodeRuleList.PLCodeInspection;
                case VEDisplayIconType.TS_CodeRule:
                    return VECodeRuleList.TSCodeInspection;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Lists the code inspection rules an item breaks under a 'Code Inspection' heading,
        /// linking each rule where the exporter knows a page. The heading's translation key is the
        /// literal 'Code Inspection' rather than a 'VED_' key.
        /// </summary>
        public string CreateCodeInspectionRulesListing(List<VECodeRuleListingData> codeRuleBroken)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"<div class='col-lg-12 col-md-12 col-sm-12 col-xs-12'>
					<div class='x_panel'>
                        <div class='x_title'>
							<a class='collapse-link'><h2>{0}</h2>
							<i class='fa fa-chevron-up pull-right'></i></a>
							<div class='clearfix'></div>
						</div>
						<div class='x_content'>
							<table class='table table-bordered'>                     
								<tbody>", TransMan.GetTranslation("Code Inspection", "Code Inspection"));
            // A non-empty list gives one row per rule; otherwise the else branch writes the
            // PL_Check.png row.
            if (codeRuleBroken.Count > 0)
            {
                foreach (VECodeRuleListingData li in codeRuleBroken)
                {
                    string link = DocExporter.GetLinkToCodeContainer(li.VEItem);
                    if (link == null)
                    {
                        // Rule names are translated with the name itself as both key and default,
                        // so an untranslated rule keeps its own name.
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img alt='' src='../lib/Images/{0}.png' />
                                                    {1}
                                            </td>                                                    
                                        </tr>", li.DisplayIconType, TransMan.GetTranslation(li.Name, li.Name));
                        
                    }
                    else
                    {
                        // The linked form wraps the translated name in an anchor to the page
                        // GetLinkToCodeContainer returned.
                        sb.AppendFormat(@"<tr>
                                            <td>
                                                <img alt='' src='../lib/Images/{0}.png' />
                                                <a href='{1}'>{2}</a>
                                            </td>                                                    
                                        </tr>", li.DisplayIconType, link, TransMan.GetTranslation(li.Name, li.Name));
                    }
                }
            }
            else
            {
                // Same 'follows all the development rules' message and PL_Check.png icon as
                // CreateRuleBrokenListing.
                sb.AppendFormat(@"<tr>
                                        <td>
                                            <img alt='' src='../lib/Images/PL_Check.png' />
                                                <a>{0}</a>
                                        </td>                                                    
                                    </tr>", TransMan.GetTranslation("VED_NoRuleBroken", "This object follows all the development rules"));
            }
            sb.AppendFormat(@"</tbody>
							</table>
						</div>
					</div>
				</div>");
            return sb.ToString();
        }
        #endregion
    }
}
