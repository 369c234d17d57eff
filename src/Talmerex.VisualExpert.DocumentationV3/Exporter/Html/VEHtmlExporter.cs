/*
 * Writes the HTML form of the documentation. Each page node is rendered by its report on the base
 * class's scheduler into a file under the project's pages folder. Once all pages are done, a
 * single index.html is built whose sidebar tree links to them and loads each into an iframe.
 * ExportCore feeds nodes by ascending PriorityGeneration in batches, throttles while too many
 * tasks wait, and drains the queue between groups. GenerateCore runs on worker threads and sets
 * each node's FileName, which the tree reads later, so the index is built only after the queue is
 * empty; IndexPagePath is set last and is what GetEntryOfDocumentation returns.
 */
using System.Globalization;
using System.Net;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.Exporter.Html;

public class VEHtmlExporter : VEExporterBase
{
    /// <summary>
    /// Upper bound on tasks left waiting in the scheduler; when more are queued, ExportCore stops
    /// submitting until the workers catch up.
    /// </summary>
    private const long TasksLimit = 100;
    /// <summary>
    /// Sleep interval in milliseconds, since Thread.Sleep takes milliseconds, used by every polling
    /// loop in ExportCore.
    /// </summary>
    private const int DelayTicks = 1000;
    /// <summary>
    /// Value of the visit counter that marks the first node walked by the tree builder; only that
    /// call opens and closes the outer side-menu list.
    /// </summary>
    private const int IndexPageLevelDepth = 1;
    private const string htmlMainPageFileName = "index.html";

    public VEHtmlExporter(VEDocContext context, int degree,CancellationToken token)
        : base(context, degree,token)
    {
    }

    protected override void ExportCore(VEDocNodeManager nodeManager, List<VEDocNode> nodes)
    {
        // Null entries are counted and removed up front, because the grouping below reads
        // PriorityGeneration from each node and would throw on a null.
        var count = nodes.Count(X => X == null);

        if (0 < count)
        {
            var nb = nodes.RemoveAll(X => X == null);
            VETraceHelper.Write(
                "VEHtmlExporter.ExportCore(VEDocNodeManager,List<VEDocNode>)  find some null {0} nodes", nb);
        }

        // Groups run in ascending PriorityGeneration, so every node of a lower value is written
        // before any node of a higher one is queued.
        var sections = nodes.GroupBy(X => X.PriorityGeneration).OrderBy(X => X.Key);

        foreach (var section in sections)
        {
            // Batches of 100: for example, 250 nodes give blocks of 100, 100 and 50, and the
            // backlog check runs after each block.
            var blocks = GetBatchData(section.ToList(), 100);

            foreach (var block in blocks)
            {
                block.ForEach(X => Generate(X));
                // Back-pressure: while more than 100 tasks wait, the loop sleeps a second at a
                // time, so at most about one block beyond the limit is queued at once.
                while (TasksLimit < Queue.WaitingTasks)
                {
                    Thread.Sleep(DelayTicks);
                }
            }
            
            // IsRunning also counts the pages still being written, so the next group starts after
            // them.
            while (Queue.IsRunning)
            {
                Thread.Sleep(DelayTicks);
            }
        }
        
        // Final drain before the index is built, because the tree reads each node's FileName,
        // which GenerateCore sets on worker threads.
        while (Queue.IsRunning)
        {
            Thread.Sleep(DelayTicks);
        }

        GenerateHtmlTreeview();

        
    }


    /// <summary>
    /// Builds the whole index page in memory: the head with styles, the sidebar tree from
    /// topMostParent, a top bar with the project title and generation notice, an iframe that first
    /// shows pages/_.html, and the scripts the tree links call. It also fills the shared IndexPage
    /// fields that the markup reads.
    /// </summary>
    private StringBuilder CreateIndexHTMLPage(VEDocNode topMostParent)
    {
        var htmlBuilder = new StringBuilder();


        IndexPage.ProjectName = Context.Engine.CurrentProject.ProjectName;

        // Code review reports get their own banner text, and every other report name falls back to
        // the reference documentation banner; the second argument of GetTranslation is the default
        // text.
        if (Context.Report.ReportName == Common.Model.VEReportName.Code_Review)
        {
            IndexPage.DocumentationType = Config.TranslationManager.GetTranslation("VED_BannerCodeReview", "Code Review");
        }
        else
        {
            IndexPage.DocumentationType = Config.TranslationManager.GetTranslation("VED_BannerProjectName", "Reference Documentation");
        }
        
        IndexPage.PageTitle = $"{IndexPage.ProjectName} | {IndexPage.DocumentationType}";

        // The date is formatted with the current culture, so day and month names follow the
        // machine's locale.
        IndexPage.DocCreationDateTime = DateTime.Now.ToString("dddd dd MMMM yyyy HH:mm ", CultureInfo.CurrentCulture);

        // Braces in this verbatim format string are format items, so any literal brace added to
        // the markup must be doubled.
        htmlBuilder.AppendFormat(
            @"<!DOCTYPE html>
        <html lang='en'>
            <head>
            <meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>
            <!-- Meta, title, CSS, favicons, etc. -->
            <meta charset='utf-8'>
            <meta http-equiv='X-UA-Compatible' content='IE=edge'>
            <meta name='viewport' content='width=device-width, initial-scale=1'>	

            <title>{0}</title>
            <link rel='shortcut icon' href='lib/Gentelella/images/VE Icon - 16x16.png' type='image/x-icon' />

            <!-- Bootstrap -->
            <link href='lib/Gentelella/vendors/bootstrap/dist/css/bootstrap.css' rel='stylesheet'>
            <!-- Font Awesome -->
            <link href='lib/Gentelella/vendors/font_awesome/css/font-awesome.css' rel='stylesheet'>             
	        <!-- iCheck -->
            <link href='lib/Gentelella/vendors/iCheck/skins/flat/green.css' rel='stylesheet'>
            <!-- Custom Theme Style -->
            <link href='lib/Gentelella/build/css/custom.css' rel='stylesheet'>
	        <!-- Octopus Jstree Style -->
            <link href='lib/Gentelella/vendors/jstree/themes/default/style.css' rel='stylesheet'>
            <!-- VE Doc Font -->
            <link href='lib/Gentelella/vendors/visual-expert-doc-font/styles.css' rel='stylesheet'>

	        <link rel='stylesheet' href='https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome.css'>
		
            </head>

            <body class='nav-md'>
            <div class='container body'>
                <div class='main_container'>
                <div class='col-md-3 left_col'>
                    <div class='left_col scroll-view' id = 'leftmenu'>
                    <div class='navbar nav_title' style='border: 0;'>
				        <a href='index.html' class='site_title'>
					        <div class='row'>
                                <div class='col-lg-3 col-md-3 col-sm-3'></div>
						        <div class='col-lg-6 col-md-6 col-sm-6' style = 'padding: 0; margin-top: 5px;'>
							        <img class='center-block' src='{1}'/>								
						        </div>                                
					        </div>
				        </a>
                    </div>
                    <div class='clearfix'></div>

                    <br />",
            IndexPage.PageTitle,
            IndexPage.ProjectIconPath);
        // Only the third argument, the documentation type, appears in this fragment, as the menu
        // heading.
        htmlBuilder.AppendFormat(@"
            <!-- sidebar menu -->
            <div id='sidebar-menu' class='main_menu_side hidden-print main_menu'>
              <div class='menu_section'>
			  <h3>{2}</h3>",
            topMostParent.DisplayIcon,
            WebUtility.HtmlEncode(topMostParent.Name),
            IndexPage.DocumentationType);

        // Visit counter shared by the whole recursive walk; it starts at 0 so the root gets 1 and
        // opens the outer list.
        int id = 0;
        this.GenerateHTMLFileExploreByVETreenode(htmlBuilder, topMostParent.FileName, topMostParent, ref id);
        htmlBuilder.AppendFormat(@"
                </div>
            </div>
            <!-- /sidebar menu -->");

        //
        // Copyright block
        //
        var trad = Config.TranslationManager.GetTranslation("VED_BannerDocCreatedDateTime", "Document generated by Visual Expert on @DocCreatedDateTime");
        // The placeholder is swapped for the date, then the product name becomes a link with an
        // icon; if a translation lacks either text, that step changes nothing.
        trad = trad.Replace("@DocCreatedDateTime", IndexPage.DocCreationDateTime);
        trad = trad.Replace("Visual Expert", "<a target='_blank' href='https://www.product-site.example'><img src='lib/Gentelella/images/VE Icon - 16x16.png' style = 'margin-right: 2px;'/>Visual Expert</a>");

        htmlBuilder.AppendFormat(@"
            </div>
                </div>
                <!-- top navigation -->
                <div class='top_nav'>
                    <div class='nav_menu'>
                    <nav>
                        <div class='row'>
                            <div class='col-lg-1 col-md-1 col-sm-1'>
                                <div class='nav toggle'>
                                    <a id='menu_toggle'><i class='fa fa-bars'></i></a>
                                </div>
                            </div>
                            <div class='col-lg-5 col-md-5 col-sm-7'>								
								<h2 class='projecttitle'>{0}</h2>								
							</div>
                            <div class='col-lg-6 col-md-6 col-sm-4'>
                                <div class='nav navbar-right'>                               
                                    <h5>
                                        {1}
                                    </h5>			               
                                </div>
                            </div>
                        </div>
                    </nav>
                    </div>
                </div>
                <!-- /top navigation -->

                <!-- page content -->
                <div id='right_col' class='right_col' role='main'>
			        <div class='container'>
				        <div class='row'>
					        <div class='col-md-12 col-sm-12' id='divToLoad'>
						        <iframe src='pages/_.html' frameborder='no' style='display: block;overflow:hidden; margin:0; padding:0; height:calc(140vh - 46px);'  width='100%' height='150%'></iframe>
					        </div>
				        </div>
			        </div>
	            </div>
                <!-- /page content -->
        
                </div>
            </div>

            <!-- jQuery -->
            <script src='lib/Gentelella/vendors/jquery/dist/jquery.js'></script>
            <!-- Bootstrap -->
            <script src='lib/Gentelella/vendors/bootstrap/dist/js/bootstrap.js'></script>
            <!-- iCheck -->
            <script src='lib/Gentelella/vendors/iCheck/icheck.js'></script>    
            <!-- Octopus jstree -->
            <script src='lib/Gentelella/vendors/jstree/jstree.js'></script>
            <!-- Custom Theme Scripts -->
            <script src='lib/Gentelella/build/js/custom.js'></script>            

            <script Type='text/javascript'>",
            IndexPage.ProjectName,
            trad);
        
        //
        // Code block
        //
        var code = @"
                    function autoResize(iframe){
									var newheight;                                    
									iframe.style.height = 'auto';
									if(document.getElementById){
										newheight=iframe.contentWindow.document.body.scrollHeight;										
									}

									iframe.style.height = (newheight) + 'px';
                                }

                    function LoadRightCol(filePath) {
			                        var right_col_div = document.getElementById('divToLoad');
			                        right_col_div.innerHTML = ""<iframe src='"" + filePath + ""' frameborder='no' style='display: block; overflow: hidden; margin: 0; padding: 0; height: calc(140vh - 46px);'  width='100%' height='150%'></iframe>"";
                                    $(window).scrollTop(0);
                                }";

        // Added with Append rather than AppendFormat because the script contains braces.
        // LoadRightCol replaces the iframe in divToLoad with one pointing at the clicked page and
        // scrolls back to the top.
        htmlBuilder.Append(code);

        htmlBuilder.AppendFormat(@"</script>
                            </body>
                        </html>");

        return htmlBuilder;
    }

    /// <summary>
    /// Emits the child list of currentNode, holding only children shown in the tree, each rendered
    /// through the node method, which calls back here for deeper levels. displayBlock is either
    /// empty or an inline style that keeps the list open.
    /// </summary>
    private void GenerateHTMLFileExploreByVETreenodeChildren(StringBuilder sbHtml, string baseLocation,
                                                                         VEDocNode currentNode, ref int id, string displayBlock)
    {
        var subNodes = currentNode.Children.FindAll(X => X.DisplayInTreeview);

        sbHtml.AppendFormat("<ul class='nav child_menu' {0}>", displayBlock);

        foreach (var node in subNodes)
        {
            this.GenerateHTMLFileExploreByVETreenode(sbHtml, baseLocation, node, ref id);
        }

        sbHtml.Append("</ul>");
    }

    /// <summary>
    /// Writes one tree entry as a list item with its icon and translated name. When the node has a
    /// page, the entry gets an onclick that loads pages/FileName into the right column, and any
    /// visible children follow in a nested list.
    /// </summary>
    private void GenerateHTMLFileExploreByVETreenode(StringBuilder sbHtml, string baseLocation, 
                                                                 VEDocNode node, ref int id)
    {
        // The counter is bumped before the visibility check, so hidden nodes still use up a
        // number, and only the very first call of a walk sees 1.
        var currentId = Interlocked.Increment(ref id);

        if (node.DisplayInTreeview == false)
        {
            return;
        }

        // The first node visited opens the outer side-menu list, and the same call closes it at
        // its end, wrapping the whole tree.
        if (currentId == IndexPageLevelDepth)
        {
            sbHtml.AppendFormat("<ul class ='nav side-menu'>");
        }

        var isActiveClass = string.Empty;
        var displayBlock = string.Empty;
        var showChildrenIcon = string.Empty;

        // Nodes whose icon is in the expand list are marked active and their child list gets
        // display: block, so they show open on load.
        if (ExpandTheTreeviewForDisplayIcons().Exists(X => X.Equals(node.DisplayIcon)))
        {
            isActiveClass = " active";
            displayBlock = @" Style = 'display: block;'";
        }

        var subNodes = node.Children.FindAll(X => X.DisplayInTreeview);
        int childCount = subNodes.Count;

        if (childCount > 0)
        {
            showChildrenIcon = @"<span class='fa fa-chevron-down'></span>";
        }

        // The translation key is the name with spaces, slashes and dots removed: 'Data Objects'
        // becomes 'VED_DataObjects'. When no translation exists, the name itself comes back.
        string key = "VED_" + node.Name.Replace(" ", "").Replace("/", "").Replace(".", "");

        // The node's Name is overwritten with the encoded translation, which lets the plain branch
        // below print it as it is.
        node.Name = WebUtility.HtmlEncode(Config.TranslationManager.GetTranslation(key, node.Name));
        
        sbHtml.AppendFormat("<li class='sub_menu{0}'>", isActiveClass);

        if (node.FileName != null)
        {
            // FileName is normalised before it goes into the link; by now it already carries the
            // .html suffix added in GenerateCore.
            node.FileName = Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetProperNamefile(node.FileName);

            // The name is decoded, split for width, then encoded again, so the added spaces fall
            // between real characters rather than inside entities.
            sbHtml.AppendFormat(@"<a onclick=""javascript: LoadRightCol('{0}');"">
						  <i class = 'icon icon-{1}'></i> {2} {3}
						</a>",
                                            "pages/" + node.FileName, 
                                            node.DisplayIcon, 
                                            WebUtility.HtmlEncode(FormatNodeNameToAvoidOverflow(WebUtility.HtmlDecode(node.Name))), 
                                            showChildrenIcon);
        }
        else
        {
            // Nodes without a page become plain anchors with no click handler and serve only as
            // folders in the tree.
            sbHtml.AppendFormat(@"<a>
						  <i class = 'icon icon-{0}'></i> {1} {2}
						</a>",
                                            node.DisplayIcon, 
                                            node.Name, 
                                            showChildrenIcon);
        }

        if (childCount > 0)
        {
            
            this.GenerateHTMLFileExploreByVETreenodeChildren(sbHtml, baseLocation, node, ref id, displayBlock);
        }

        sbHtml.AppendLine("</li>");

        if (currentId == IndexPageLevelDepth)
        {
            sbHtml.AppendFormat("</ul>");
        }
    }

    /// <summary>
    /// Names longer than 25 characters get a space before index 0, 25, 50 and so on, which gives
    /// the browser places to wrap. A 30-character name becomes a space, 25 characters, a space and
    /// the last 5. Shorter names, and any exception, return the input unchanged.
    /// </summary>
    private string FormatNodeNameToAvoidOverflow(string nodeName)
    {
        string result = nodeName;

        try
        {
            if (nodeName.Length > 25)
            {
                var newName = new StringBuilder();
                for (int index = 0; index < nodeName.Length; index++)
                {
                    if( index % 25 == 0)
                        newName.Append(" ");
                    newName.Append(nodeName[index]);
                }

                result = newName.ToString();
            }
        }
        catch (Exception e)
        {
            VETraceHelper.WriteException(e);
        }

        return result;
        
    }

    /// <summary>
    /// Icon types whose entries open expanded in the tree; a fresh list is built on each call.
    /// </summary>
    private List< VEDisplayIconType> ExpandTheTreeviewForDisplayIcons()
    {
        return new List<VEDisplayIconType>
            {
                VEDisplayIconType.FrmLogin,
                VEDisplayIconType.FrameFrameset,
                VEDisplayIconType.FrameWorkWindow,
                VEDisplayIconType.FrameInputField,
                VEDisplayIconType.Link,
                VEDisplayIconType.PageBreakBefore,
                VEDisplayIconType.PageBreakAfter,
                VEDisplayIconType.RequestParameter,
                VEDisplayIconType.RequestParameterOutput,
                VEDisplayIconType.ElementTransaction,
                VEDisplayIconType.Transaction
            };
    }

    /// <summary>
    /// Full path of the written index.html; it stays unset until GenerateHtmlTreeview finishes
    /// without error.
    /// </summary>
    public string IndexPagePath { get; set; }
    /// <summary>
    /// Runs once per node on scheduler worker threads and writes that node's report to
    /// pages/FileName. A node without a FileName gets one from its HierarchyId with slashes turned
    /// into underscores, so '1/4/7' gives '1_4_7.html'; the .html suffix is added in every case.
    /// </summary>
    protected override void GenerateCore(VEDocNode node, VEIReport report)
    {
        if (string.IsNullOrEmpty(node.FileName))
        {
            node.FileName = node.Item.HierarchyId.Replace("/", "_");
        }
        node.FileName = node.FileName + ".html";

        var pagesFolder = Path.Combine(ProjectFolder, "pages");
        // CreateDirectory returns without error when the folder already exists, so two workers
        // reaching this point at once both succeed.
        if( Directory.Exists(pagesFolder) == false )
        {
            Directory.CreateDirectory(pagesFolder);
        }

        var path = Path.Combine(pagesFolder, node.FileName);
        // An existing file is kept: when two nodes map to the same name, the first one written
        // stays and the later report is not generated.
        if(File.Exists(path))
        {
            return;
        }

        // The report must derive from VEHtmlReportBase; any other report type throws
        // InvalidCastException here.
        var htmlReport = (VEHtmlReportBase)report;

        using (var sw = new StreamWriter(path, false))
        {
            htmlReport.Generate(this, sw);
            sw.Flush();
        }
        
        var file = new FileInfo(path);
        // A report that writes nothing leaves no empty file behind, though the tree entry for it
        // is still produced.
        if (file.Exists && file.Length == 0)
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// Copies templates, images and the chosen CSS into ProjectFolder, then writes index.html there
    /// and records its path. Any exception is logged and rethrown through the trace helper.
    /// </summary>
    protected void GenerateHtmlTreeview()
    {
        try
        {
            Context.CopyTemplateFiles(ProjectFolder);
            Context.CopyImagesFromStream(ProjectFolder);
            Context.CopyCssforHtmlReports(Config.ReportStyleOption, ProjectFolder);

            var result = CreateIndexHTMLPage(Context.RootNode);

            File.WriteAllText(Path.Combine(ProjectFolder, htmlMainPageFileName), result.ToString());

            this.IndexPagePath = Path.Combine(ProjectFolder, htmlMainPageFileName);
        }
        catch (Exception ex)
        {
            throw VETraceHelper.WriteException(ex);
        }
       
    }
    
    
    /// <summary>
    /// Returns null until the index page has been written.
    /// </summary>
    public override string GetEntryOfDocumentation()
    {
        return IndexPagePath;
    }
}
