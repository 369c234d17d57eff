#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#line 2 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 3 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Routing;

#line default
#line hidden
#line 4 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#line 5 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.WebForm.Core;

#line default
#line hidden
#line 8 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#line 9 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 10 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 1 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;

#line default
#line hidden
#line 11 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 12 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Extensions;

#line default
#line hidden
#line 13 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 14 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#line 15 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Engine;

#line default
#line hidden
#line 16 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\_ViewImports.cshtml"

#line default
#line hidden
    /// <summary>
    /// The two attributes pair a SHA1 checksum with each view source path named, and ExecuteAsync
    /// reads neither. The model is a list of lists. An empty outer list renders only the heading,
    /// the panel and the script. A null Model fails at the first foreach, after the heading has
    /// already been written.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"dcf5d5631150cc12a12ab6dddfad2ad8d9c60138", @"/Areas/VGApplication/Views/Application/AddApplication.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Application_AddApplication : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<List<List<AddApplicationTypeModel>>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing here is awaited, so the whole page is written in one synchronous pass despite
        /// the async signature.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // A lone line break is written before any markup.
            WriteLiteral("\r\n");
#line 3 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
  
    // All three ViewData entries are set before the first markup is written. Nothing in this class
    // reads them back.
    ViewData["Title"] = VGWebConsoleResource.AddApplication;
    // PageName is a fixed string, unlike Title, which comes from the resource class.
    ViewData["PageName"] = "vgapplication_addapplication";
    ViewData["Category1"] = "Application";
    // Url.Content resolves "~" against the request's path base, so the images still load when the
    // console is hosted under a sub-path.
    string contentPath = Url.Content("~/img/webconsole/");

#line default
#line hidden
            // Opens the row, column and panel wrappers and writes everything up to the heading
            // text.
            WriteLiteral(@"
<div class=""row"">
    <div class=""col-xl-12"">
        <div id=""panel-3"" class=""panel"">
            <div class=""panel-hdr"">
                <h2>
                    <span class=""icon-stack fs-xl mr-2"">
                        <i class=""fal fa-plus""></i>
                    </span>
                    ");
#line 18 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
               // Write HTML-encodes the resource string, so markup characters in a translation
               // show as text.
               Write(VGWebConsoleResource.AddApplication);

#line default
#line hidden
            // Closes the heading, adds the fullscreen toolbar button and opens the panel body and
            // its intro box.
            WriteLiteral(@"
                </h2>
                <div class=""panel-toolbar"">
                    <button class=""btn btn-panel bg-transparent fs-xl w-auto h-auto rounded-0 waves-effect waves-themed"" data-action=""panel-fullscreen"" data-toggle=""tooltip"" data-offset=""0,10"" data-original-title=""Fullscreen""><i class=""fal fa-expand""></i></button>
                </div>
            </div>
            <div class=""panel-container show"">
                <div class=""panel-content"">
                    <div class=""panel-tag"">
                        ");
#line 26 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                   // The instruction text is also encoded, the same way as the heading.
                   Write(VGWebConsoleResource.SelectApplicationType);

#line default
#line hidden
            // Closes the intro box before the rows begin.
            WriteLiteral("\r\n                    </div>\r\n\r\n");
#line 29 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                     // Row order and card order follow the model as given. Nothing is sorted or
                     // deduplicated here.
                     foreach (var m in Model)
                    {

#line default
#line hidden
            // One card-group is written per inner list, even an empty one, which then leaves an
            // empty div.
            WriteLiteral("                        <div class=\"card-group\">\r\n");
#line 32 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                             // Cards within a row keep the inner list's order.
                             foreach (var element in m)
                            {

#line default
#line hidden
            // Each card is capped at 18rem wide, so a row's width grows with the number of items
            // in it.
            WriteLiteral(@"                                <div class=""card border m-auto m-lg-0"" style=""max-width: 18rem;"">
                                    <div class=""w-100 rounded-top border-top-right-radius-0"" style=""padding:40px 0 40px;"">
                                        <img");
            // The src value is contentPath, then a literal "/", then ImageName, joined with no
            // check of their own slashes. ImageName is HTML-encoded but otherwise used as is.
            BeginWriteAttribute("src", " src=\"", 1813, "\"", 1843, 3);
            // The last argument false marks contentPath as a value to encode. The "/" after it is
            // passed with true and goes out literally. Url.Content on a path ending in "/" keeps
            // that slash, so with no path base and an ImageName of "web.png" the src becomes
            // "/img/webconsole//web.png".
            WriteAttributeValue("", 1819, contentPath, 1819, 8, false);
            WriteAttributeValue("", 1827, "/", 1827, 1, true);
#line 36 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
// ImageName is the third and last part of the src value.
WriteAttributeValue("", 1828, element.ImageName, 1828, 15, false);

#line default
#line hidden
            // EndWriteAttribute writes the closing quote of src.
            EndWriteAttribute();
            // Every card gets the same fixed alt text, whatever its image.
            WriteLiteral(@" class=""card-img-top"" alt=""..."">
                                    </div>
                                    <div class=""card-body"">
                                        <h5 class=""card-title"">");
#line 39 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                                                          // The card title is the item's Content, HTML-encoded
                                                          // by Write.
                                                          Write(element.Content);

#line default
#line hidden
            // Closes the title and body and opens the footer that holds the button.
            WriteLiteral(@"</h5>
                                    </div>
                                    <div class=""card-footer"">
                                        <button type=""button"" class=""btn btn-outline-primary btn-block waves-effect waves-themed""");
            // The id is "btnAddApplication_" followed by element.Id. The click handler in the
            // script finds buttons by this prefix, so the two must change together. Two elements
            // with the same Id give duplicate HTML ids. Clicks still work, because the handler
            // reads the attribute from the clicked button itself.
            BeginWriteAttribute("id", " id=\"", 2302, "\"", 2333, 2);
            // The literal prefix is written as is. For an item whose Id is 7, the button's id
            // becomes "btnAddApplication_7".
            WriteAttributeValue("", 2307, "btnAddApplication_", 2307, 18, true);
#line 41 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
// The Id part is encoded, like the other model values.
WriteAttributeValue("", 2325, element.Id, 2325, 8, false);

#line default
#line hidden
            // Closes the id attribute's quote, so the data attribute that follows is a separate
            // attribute.
            EndWriteAttribute();
            // HTML parsing lowercases attribute names, so this mixed-case name still matches the
            // script's attr lookup, which uses the same spelling.
            WriteLiteral(" data-VGApplicationType=\"");
#line 41 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                                                                                                                                     // The platform goes out as the decimal string of its
                                                                                                                                     // enum value, run through EncryptString and
                                                                                                                                     // HTML-encoded. The script appends this value to the
                                                                                                                                     // URL path without escaping, so whatever
                                                                                                                                     // EncryptString returns becomes a path segment as
                                                                                                                                     // is. The attribute name must match the one read in
                                                                                                                                     // the script.
                                                                                                                                     Write(CommonShared.EncryptString(((int)element.ApplicationPlatform).ToString()));

#line default
#line hidden
            // Closes the data attribute's quote and the button's opening tag.
            WriteLiteral("\">\r\n                                            ");
#line 42 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                                       // The button label reuses the page heading's resource
                                       // string, so every card's button has the same text.
                                       Write(VGWebConsoleResource.AddApplication);

#line default
#line hidden
            // Closes the button, the footer and the card, in that order.
            WriteLiteral(@"
                                        </button>
                                    </div>
                                </div>
");
#line 45 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                            }

#line default
#line hidden
            // Closes the card-group once every item in the row has been written.
            WriteLiteral("                        </div>\r\n");
#line 47 "E:\DEV_VisualGuard2020_2\Core (implementation)\Console\Areas\VGApplication\Views\Application\AddApplication.cshtml"
                    }

#line default
#line hidden
            // The handler is bound on document, so it covers every card button, however many rows
            // there are. The URL has no leading slash. The browser therefore resolves it against
            // the current page's address rather than the site root, and moving this page changes
            // where the buttons lead.
            WriteLiteral(@"                </div>
            </div>
        </div>
    </div>
</div>

<script>
    $(document).on('click', '[id^=""btnAddApplication_""]', function(event) {
        event.preventDefault();
        let vgApplicationType = $(this).attr(""data-VGApplicationType"");
        let url = 'vgapplication/addnewapplication/' + vgApplicationType;
        window.location.href = url;
    });
</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties with RazorInject are filled in by the view infrastructure before ExecuteAsync
        /// runs. The page never sets them itself, since the setters are private.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Used above to build contentPath.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Filled by property injection, like the other marked properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Filled by property injection, like the other marked properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to the same list-of-lists model as the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<List<List<AddApplicationTypeModel>>> Html { get; private set; }
    }
}
#pragma warning restore 1591
