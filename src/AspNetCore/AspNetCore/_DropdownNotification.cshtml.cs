#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Engine;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.Text.Encodings.Web;
    using System.Web;
    using System.Runtime.CompilerServices;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.Abstractions;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Options;
    using Microsoft.Extensions.Primitives;
    #nullable restore
    #line 1 "/Views/Shared/_DropdownNotification.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources;

    #line default
    #line hidden
    #nullable disable
    /// <summary>
    /// These SHA1 checksums pair this page class with the view file and the _ViewImports file it
    /// depends on. The hosting layer can compare them against the current file contents to tell
    /// whether the class is stale. The class derives from RazorPage&lt;dynamic&gt;, so the page
    /// takes an untyped model and reads nothing from it.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c30bba2093cff284dc1458d50ebf9c3c4a783a61", @"/Views/Shared/_DropdownNotification.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__DropdownNotification : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Called by the view engine to render the page into its current output writer. Each Write,
        /// WriteLiteral and attribute call appends in call order, so reordering calls reorders the
        /// HTML. Nothing is awaited, which is why warning 1998 is disabled around it. The method
        /// runs synchronously and returns an already completed task.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            // Outputs the header, the tab strip and the first two panes unchanged. Each tab link's
            // href, such as #tab-messages, must match the id of a tab-pane further down, or
            // clicking that tab shows nothing. The first pane has no id and carries the active
            // class, so it is shown until a tab is picked. The count in the header is literal text
            // and does not follow the number of list items. The chunk stops right after the
            // opening strong tag so the version can be inserted between the strong tags.
            WriteLiteral("<div class=\"dropdown-header bg-trans-gradient d-flex justify-content-center align-items-center rounded-top mb-2\">\n\t<h4 class=\"m-0 text-center color-white\">\n\t\t11 New \n\t\t<small class=\"mb-0 opacity-80\">User Notifications</small>\n\t</h4>\n</div>\n<ul class=\"nav nav-tabs nav-tabs-clean\" role=\"tablist\">\n\t<li class=\"nav-item\">\n\t\t<a class=\"nav-link px-4 fs-md js-waves-on fw-500\" data-toggle=\"tab\" href=\"#tab-messages\" data-i18n=\"drpdwn.messages\">Messages</a>\n\t</li>\n\t<li class=\"nav-item\">\n\t\t<a class=\"nav-link px-4 fs-md js-waves-on fw-500\" data-toggle=\"tab\" href=\"#tab-feeds\" data-i18n=\"drpdwn.feeds\">Feeds</a>\n\t</li>\n\t<li class=\"nav-item\">\n\t\t<a class=\"nav-link px-4 fs-md js-waves-on fw-500\" data-toggle=\"tab\" href=\"#tab-events\" data-i18n=\"drpdwn.events\">Events</a>\n\t</li>\n</ul>\n<div class=\"tab-content tab-notification\">\n\t<div class=\"tab-pane active p-3 text-center\">\n\t\t<h5 class=\"mt-4 pt-4 fw-500\">\n\t\t\t<span class=\"d-block fa-3x pb-4 text-muted\">\n\t\t\t\t<i class=\"ni ni-arrow-up text-gradient opacity-70\"></i>\n\t\t\t</span> Select a tab above to activate\n\t\t\t<small class=\"mt-3 fs-b fw-400 text-muted\">\n\t\t\t\tThis blank page message helps protect your privacy, or you can show the first message here automatically through\n\t\t\t\t<a href=\"#\">settings page</a>\n\t\t\t</small>\n\t\t</h5>\n\t</div>\n\t<div class=\"tab-pane\" id=\"tab-messages\" role=\"tabpanel\">\n\t\t<div class=\"custom-scroll h-100\">\n\t\t\t<ul class=\"notification\">\n\t\t\t\t<li class=\"unread\">\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-c.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Melissa Ayre <span class=\"badge badge-primary fw-n position-absolute pos-top pos-right mt-1\">INBOX</span></span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Re: New security codes</span>\n\t\t\t\t\t\t\t<span class=\"msg-b fs-xs\">Hello again and thanks for being part...</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">56 seconds ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li class=\"unread\">\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-a.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Adison Lee</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">2 minutes ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status status-success mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-b.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Oliver Kopyuv</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">3 days ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status status-warning mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-e.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Dr. John Cook PhD</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">2 weeks ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status status-success mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-h.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Sarah McBrook</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">3 weeks ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status status-success mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-m.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Anothony Bezyeth</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">one month ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<a href=\"#\" class=\"d-flex align-items-center\">\n\t\t\t\t\t\t<span class=\"status status-danger mr-2\">\n\t\t\t\t\t\t\t<span class=\"profile-image rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-j.png')\"></span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1 ml-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Lisa Hatchensen</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">Msed quia non numquam eius</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">one year ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</a>\n\t\t\t\t</li>\t\t\t\t\n\t\t\t</ul>\n\t\t</div>\n\t</div>\n\t<div class=\"tab-pane\" id=\"tab-feeds\" role=\"tabpanel\">\n\t\t<div class=\"custom-scroll h-100\">\n\t\t\t<ul class=\"notification\">\n\t\t\t\t<li class=\"unread\">\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<span class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<span class=\"name d-flex align-items-center\">Administrator <span class=\"badge badge-success fw-n ml-1\">UPDATE</span></span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm\">\n\t\t\t\t\t\t\t\tSystem updated to version <strong>");
            // Write(object) HTML-encodes the value before emitting it, unlike WriteLiteral. Any
            // markup characters in ThemeVersion therefore appear as text. Throws if Settings or
            // Settings.Theme is null.
            Write(Settings.Theme.ThemeVersion);
            // Closes the strong element and the first feed item's text. It then opens the
            // hover-only delete link, ending just after "<i" so that the class attribute can be
            // built from parts.
            WriteLiteral("</strong> <a href=\"/docs/buildnotes\">(patch notes)</a>\n\t\t\t\t\t\t\t</span>\t\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">5 mins ago</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Opens a class attribute on the pending <i> tag. The numbers are character offsets in
            // the view source, used to map output back to source. The final 2 is how many
            // WriteAttributeValue calls follow before EndWriteAttribute. As a trace: the prefix '
            // class="' is 8 characters at offset 6044, so the first value starts at 6052. The
            // suffix quote sits at 6093.
            BeginWriteAttribute("class", " class=\"", 6044, "\"", 6093, 2);
            // The empty prefix places the prefix value directly after class=". The false flag
            // marks it as a runtime value, which is HTML-encoded. Its recorded source span is 28
            // characters, from 6052 to 6080.
            WriteAttributeValue("", 6052, Settings.Theme.IconPrefix, 6052, 28, false);
            // A literal part (true flag) written as is, after a one-space prefix that separates it
            // from the icon prefix. Its offset 6081 is 6080 plus the space. Its length of 13 spans
            // the space and the 12-character class name, and 6080 + 13 = 6093 matches the suffix
            // offset given to BeginWriteAttribute. A prefix value of "fal" would yield class="fal
            // fa-trash-alt".
            WriteAttributeValue(" ", 6080, "fa-trash-alt", 6081, 13, true);
            // Writes the closing quote. Without this call the attribute stays open and the next
            // WriteLiteral would land inside it.
            EndWriteAttribute();
            // Closes the first feed item and writes the second, up to its own delete icon. The
            // hover classes keep the delete link hidden until the row is hovered.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<div class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<span class=\"name\">\n\t\t\t\t\t\t\t\tAdison Lee <span class=\"fw-300 d-inline\">replied to your video <a href=\"#\" class=\"fw-400\"> Cancer Drug</a> </span>\n\t\t\t\t\t\t\t</span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm mt-2\">Bring to the table win-win survival strategies to ensure proactive domination. At the end of the day...</span>\t\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">10 minutes ago</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Same two-part class attribute as the first delete icon. Only the offsets shift, and
            // the suffix again sits 49 characters after the prefix (6793 + 49 = 6842).
            BeginWriteAttribute("class", " class=\"", 6793, "\"", 6842, 2);
            WriteAttributeValue("", 6801, Settings.Theme.IconPrefix, 6801, 28, false);
            WriteAttributeValue(" ", 6829, "fa-trash-alt", 6830, 13, true);
            EndWriteAttribute();
            // Writes the connections feed item, with its avatar row and the start of a div whose
            // data-hasmore attribute continues in the next call.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<div class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<span class=\"name\">\n\t\t\t\t\t\t\t\tTroy Norman'<span class=\"fw-300\">s new connections</span>\n\t\t\t\t\t\t\t</span>\n\t\t\t\t\t\t\t<div class=\"fs-sm d-flex align-items-center mt-2\">\n\t\t\t\t\t\t\t\t<span class=\"profile-image-md mr-1 rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-a.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t<span class=\"profile-image-md mr-1 rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-b.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t<span class=\"profile-image-md mr-1 rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-c.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t<span class=\"profile-image-md mr-1 rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-e.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t<div ");
            // Continues the same div; consecutive WriteLiteral calls concatenate, so splitting the
            // text across two calls does not change the output. The data-hasmore value is fixed
            // text and does not count the avatars shown.
            WriteLiteral("data-hasmore=\"+3\" class=\"rounded-circle profile-image-md mr-1\">\n\t\t\t\t\t\t\t\t\t<span class=\"profile-image-md mr-1 rounded-circle d-inline-block\" style=\"background-image:url('/img/demo/avatars/avatar-h.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">55 minutes ago</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Third delete icon, built exactly like the first one from the icon prefix and the
            // trash class. Offsets 8350 to 8399 keep the same 49-character span.
            BeginWriteAttribute("class", " class=\"", 8350, "\"", 8399, 2);
            WriteAttributeValue("", 8358, Settings.Theme.IconPrefix, 8358, 28, false);
            WriteAttributeValue(" ", 8386, "fa-trash-alt", 8387, 13, true);
            EndWriteAttribute();
            // Closes the connections item and writes the signal item, up to its delete icon.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<div class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Dr John Cook <span class=\"fw-300\">sent a <span class=\"text-danger\">new signal</span></span></span>\n\t\t\t\t\t\t\t<span class=\"msg-a fs-sm mt-2\">Nanotechnology immersion along the information highway will close the loop on focusing solely on the bottom line.</span>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">10 minutes ago</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Fourth delete icon with the same two-part class. Only the source offsets differ.
            BeginWriteAttribute("class", " class=\"", 9068, "\"", 9117, 2);
            WriteAttributeValue("", 9076, Settings.Theme.IconPrefix, 9076, 28, false);
            WriteAttributeValue(" ", 9104, "fa-trash-alt", 9105, 13, true);
            EndWriteAttribute();
            // Writes the image-share item. The chunk ends partway through the word "class" in a
            // span tag.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<div class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<span class=\"name\">Lab Images <span class=\"fw-300\">were updated!</span></span>\n\t\t\t\t\t\t\t<div class=\"fs-sm d-flex align-items-center mt-1\">\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"mr-1 mt-1\" title=\"Cell A-0012\">\n\t\t\t\t\t\t\t\t\t<span class=\"d-block img-share\" style=\"background-image:url('/img/thumbs/pic-7.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t</a>\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"mr-1 mt-1\" title=\"Patient A-473 saliva\">\n\t\t\t\t\t\t\t\t\t<span class=\"d-block img-share\" style=\"background-image:url('/img/thumbs/pic-8.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t</a>\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"mr-1 mt-1\" title=\"Patient A-473 blood cells\">\n\t\t\t\t\t\t\t\t\t<span class=\"d-block img-share\" style=\"background-image:url('/img/thumbs/pic-11.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t</a>\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"mr-1 mt-1\" title=\"Patient A-473 Membrane O.C\">\n\t\t\t\t\t\t\t\t\t<span cl");
            // Finishes the "class" attribute name split at the end of the previous call. The two
            // chunks join into one valid attribute only because nothing is written between them,
            // so inserting a call here would break the tag.
            WriteLiteral("ass=\"d-block img-share\" style=\"background-image:url('/img/thumbs/pic-12.png'); background-size: cover;\"></span>\n\t\t\t\t\t\t\t\t</a>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">55 minutes ago</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Fifth delete icon, identical in structure to the others.
            BeginWriteAttribute("class", " class=\"", 10500, "\"", 10549, 2);
            WriteAttributeValue("", 10508, Settings.Theme.IconPrefix, 10508, 28, false);
            WriteAttributeValue(" ", 10536, "fa-trash-alt", 10537, 13, true);
            EndWriteAttribute();
            // Writes the project-progress item. The 45% label, the inline width and aria-valuenow
            // are separate hard-coded values, so changing the progress means editing all three to
            // keep them in step. In this item the delete wrapper sits inside the inner column div
            // instead of beside it.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t\t<li>\n\t\t\t\t\t<div class=\"d-flex align-items-center show-child-on-hover\">\n\t\t\t\t\t\t<div class=\"d-flex flex-column flex-1\">\n\t\t\t\t\t\t\t<div class=\"name mb-2\">\n\t\t\t\t\t\t\t\tLisa Lamar<span class=\"fw-300\"> updated project</span>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<div class=\"row fs-b fw-300\">\n\t\t\t\t\t\t\t\t<div class=\"col text-left\">\n\t\t\t\t\t\t\t\t\tProgress\n\t\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t\t<div class=\"col text-right fw-500\">\n\t\t\t\t\t\t\t\t\t45%\n\t\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t</div>\t\n\t\t\t\t\t\t\t<div class=\"progress progress-sm d-flex mt-1\">\n\t\t\t\t\t\t\t\t<span class=\"progress-bar bg-primary-500 progress-bar-striped\" role=\"progressbar\" style=\"width: 45%\" aria-valuenow=\"45\" aria-valuemin=\"0\" aria-valuemax=\"100\"></span>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<span class=\"fs-nano text-muted mt-1\">2 hrs ago</span>\n\t\t\t\t\t\t\t<div class=\"show-on-hover-parent position-absolute pos-right pos-bottom p-3\">\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"text-muted\" title=\"delete\"><i");
            // Sixth and last delete icon, built from the same prefix and trash class.
            BeginWriteAttribute("class", " class=\"", 11461, "\"", 11510, 2);
            WriteAttributeValue("", 11469, Settings.Theme.IconPrefix, 11469, 28, false);
            WriteAttributeValue(" ", 11497, "fa-trash-alt", 11498, 13, true);
            EndWriteAttribute();
            // Closes the feeds pane and starts the events pane with a fixed seven-column calendar.
            // The date header holds placeholder text that the markup leaves for client script to
            // fill via the js-get-date class. The chunk ends in the last cell of the first week,
            // just after "<i", for the cake icon.
            WriteLiteral("></i></a>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</li>\n\t\t\t</ul>\t\n\t\t</div>\n\t</div>\n\t<div class=\"tab-pane\" id=\"tab-events\" role=\"tabpanel\">\n\t\t<div class=\"d-flex flex-column h-100\">\n\t\t\t<div class=\"h-auto\">\n\t\t\t\t<table class=\"table table-bordered table-calendar m-0 w-100 h-100 border-0\">\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<th colspan=\"7\" class=\"pt-3 pb-2 pl-3 pr-3 text-center\">\n    \t\t\t\t\t\t<div class=\"js-get-date h5 mb-2\">[your date here]</div>\n                        </th>\n\t\t\t\t\t</tr>\t\n\t\t\t\t\t<tr class=\"text-center\">\n\t\t\t\t\t\t<th>Sun</th>\n\t\t\t\t\t\t<th>Mon</th>\n\t\t\t\t\t\t<th>Tue</th>\n\t\t\t\t\t\t<th>Wed</th>\n\t\t\t\t\t\t<th>Thu</th>\n\t\t\t\t\t\t<th>Fri</th>\n\t\t\t\t\t\t<th>Sat</th>\n\t\t\t\t\t</tr>\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<td class=\"text-muted bg-faded\">30</td>\n\t\t\t\t\t\t<td>1</td>\n\t\t\t\t\t\t<td>2</td>\n\t\t\t\t\t\t<td>3</td>\n\t\t\t\t\t\t<td>4</td>\n\t\t\t\t\t\t<td>5</td>\n\t\t\t\t\t\t<td><i");
            // This class attribute has eight parts: the icon prefix followed by seven literal
            // classes, each after a one-space prefix. The offsets chain end to end. Starting at
            // 12315 (12307 plus the 8-character prefix), each part's start plus its length gives
            // the next start, and the last part ends at 12405 + 13 = 12418, the suffix offset.
            BeginWriteAttribute("class", " class=\"", 12307, "\"", 12418, 8);
            // The only runtime part of the cake icon's class list. It is encoded and written with
            // no leading space.
            WriteAttributeValue("", 12315, Settings.Theme.IconPrefix, 12315, 28, false);
            // Each length here counts the one-space prefix too, so 17 covers the space plus the
            // 16-character icon class.
            WriteAttributeValue(" ", 12343, "fa-birthday-cake", 12344, 17, true);
            WriteAttributeValue(" ", 12360, "mt-1", 12361, 5, true);
            WriteAttributeValue(" ", 12365, "ml-1", 12366, 5, true);
            // The position-absolute, pos-left and pos-top classes pin the icon to the corner of
            // the table cell, beside the day number written right after the tag.
            WriteAttributeValue(" ", 12370, "position-absolute", 12371, 18, true);
            WriteAttributeValue(" ", 12388, "pos-left", 12389, 9, true);
            WriteAttributeValue(" ", 12397, "pos-top", 12398, 8, true);
            WriteAttributeValue(" ", 12405, "text-primary", 12406, 13, true);
            // Ends the cake icon's class attribute before the day number of that cell is written.
            EndWriteAttribute();
            // Writes the remaining weeks of the calendar and starts the event list below it. The
            // highlighted day, the faded days of the adjacent months and the event day are fixed
            // markup, not computed from any date.
            WriteLiteral("></i> 6</td>\n\t\t\t\t\t</tr>\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<td>7</td>\n\t\t\t\t\t\t<td>8</td>\n\t\t\t\t\t\t<td>9</td>\n\t\t\t\t\t\t<td class=\"bg-primary-300 pattern-0\">10</td>\n\t\t\t\t\t\t<td>11</td>\n\t\t\t\t\t\t<td>12</td>\n\t\t\t\t\t\t<td>13</td>\n\t\t\t\t\t</tr>\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<td>14</td>\n\t\t\t\t\t\t<td>15</td>\n\t\t\t\t\t\t<td>16</td>\n\t\t\t\t\t\t<td>17</td>\n\t\t\t\t\t\t<td>18</td>\n\t\t\t\t\t\t<td>19</td>\n\t\t\t\t\t\t<td>20</td>\n\t\t\t\t\t</tr>\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<td>21</td>\n\t\t\t\t\t\t<td>22</td>\n\t\t\t\t\t\t<td>23</td>\n\t\t\t\t\t\t<td>24</td>\n\t\t\t\t\t\t<td>25</td>\n\t\t\t\t\t\t<td>26</td>\n\t\t\t\t\t\t<td>27</td>\n\t\t\t\t\t</tr>\n\t\t\t\t\t<tr>\n\t\t\t\t\t\t<td>28</td>\n\t\t\t\t\t\t<td>29</td>\n\t\t\t\t\t\t<td>30</td>\n\t\t\t\t\t\t<td>31</td>\n\t\t\t\t\t\t<td class=\"text-muted bg-faded\">1</td>\n\t\t\t\t\t\t<td class=\"text-muted bg-faded\">2</td>\n\t\t\t\t\t\t<td class=\"text-muted bg-faded\">3</td>\n\t\t\t\t\t</tr>\n\t\t\t\t</table>\n\t\t\t</div>\n\t\t\t<div class=\"flex-1 custom-scroll\">\n\t\t\t\t<div class=\"p-2\">\n\t\t\t\t\t<div class=\"d-flex align-items-center text-left mb-3\">\n\t\t\t\t\t\t<div class=\"width-5 fw-300 text-primary l-h-n mr-1 align-self-start fs-xxl\">\n\t\t\t\t\t\t\t15\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div class=\"flex-1\">\n\t\t\t\t\t\t\t<div class=\"d-flex");
            // Finishes the event list, closes every open container and writes the footer link.
            // This is the last output, so any markup added after the panel belongs after this
            // call.
            WriteLiteral(" flex-column\">\n\t\t\t\t\t\t\t\t<span class=\"l-h-n fs-md fw-500 opacity-70\">\n\t\t\t\t\t\t\t\t\tOctober 2020\n\t\t\t\t\t\t\t\t</span>\n\t\t\t\t\t\t\t\t<span class=\"l-h-n fs-nano fw-400 text-secondary\">\n\t\t\t\t\t\t\t\t\tFriday\n\t\t\t\t\t\t\t\t</span>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<div class=\"mt-3\">\n\t\t\t\t\t\t\t\t<p>\n\t\t\t\t\t\t\t\t\t<strong>2:30PM</strong> - Doctor's appointment\n\t\t\t\t\t\t\t\t</p>\n\t\t\t\t\t\t\t\t<p>\n\t\t\t\t\t\t\t\t\t<strong>3:30PM</strong> - Report overview\n\t\t\t\t\t\t\t\t</p>\n\t\t\t\t\t\t\t\t<p>\n\t\t\t\t\t\t\t\t\t<strong>4:30PM</strong> - Meeting with Donnah V.\n\t\t\t\t\t\t\t\t</p>\n\t\t\t\t\t\t\t\t<p>\n\t\t\t\t\t\t\t\t\t<strong>5:30PM</strong> - Late Lunch\n\t\t\t\t\t\t\t\t</p>\n\t\t\t\t\t\t\t\t<p>\n\t\t\t\t\t\t\t\t\t<strong>6:30PM</strong> - Report Compression\n\t\t\t\t\t\t\t\t</p>\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</div>\n\t\t\t</div>\n\t\t</div>\n\t</div>\n</div>\n<div class=\"py-2 px-3 bg-faded d-block rounded-bottom text-right border-faded border-bottom-0 border-right-0 border-left-0\">\n\t<a href=\"#\" class=\"fs-xs fw-500 ml-auto\">view all notifications</a>\n</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// The view activator assigns this property before ExecuteAsync runs; the private setter
        /// keeps page code from replacing it. The render reads Theme.ThemeVersion and
        /// Theme.IconPrefix from it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartSettings Settings { get; private set; }
        /// <summary>
        /// Injected helper for building model expressions; assigned the same way as Settings.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Injected URL helper for building links from routes.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Injected helper for invoking view components.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Injected helper for serializing values to JSON in markup.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// The HTML helper is typed on dynamic to match the page's RazorPage&lt;dynamic&gt; base,
        /// since the page has no typed model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
