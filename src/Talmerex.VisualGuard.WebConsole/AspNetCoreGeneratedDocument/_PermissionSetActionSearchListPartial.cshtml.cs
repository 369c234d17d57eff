/*
 * Renders the permission-set search form that sits inside the action panel. It builds a criteria
 * dropdown with one option per PermissionSetSearchListEnum value. Next come a placeholder span, a
 * search button, a selected-count display, a show-selected switch, a hidden field and an
 * anti-forgery token. A trailing script makes Enter in the form click the search button. The URLs
 * of the RenderSearchCriteria and GetSearchCriteria actions go into data-request-url attributes
 * for client script.
 */
#pragma warning disable 1591

using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Hosting;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Resources;

[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_VGApplication_Views_PermissionSet__PermissionSetActionSearchListPartial), "mvc.1.0.view", "/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionSearchListPartial.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    [RazorCompiledItemMetadata("Identifier", "/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionSearchListPartial.cshtml")]
    internal sealed class Areas_VGApplication_Views_PermissionSet__PermissionSetActionSearchListPartial : RazorPage<PermissionSetViewModel>
    {
        public override async Task ExecuteAsync()
        {
            // The style block defines .marginright, which gives each nav item below a 5px right
            // gap.
            WriteLiteral("\r\n<style>\r\n    .marginright {\r\n        margin-right: 5px;\r\n    }\r\n</style>\r\n\r\n");
            WriteLiteral("<form name=\"permissionSetSearchForm\" id=\"permissionSetSearchForm\" style=\"margin-right: auto !important\">\r\n    <ul class=\"navbar-nav mr-auto\">\r\n        <li class=\"nav-item active marginright\">\r\n            <select class=\"form-control\" id=\"ddlPermissionSetSearchCriteria\" style=\"width: 150px;\" data-request-url=\"");
            Write(Url.Action("RenderSearchCriteria", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\">\r\n");

            // Enum.GetValues returns the members in ascending order of their underlying values, so
            // the options appear in that order and not by description.
            foreach (PermissionSetSearchListEnum permissionSetSearch in Enum.GetValues(typeof(PermissionSetSearchListEnum)))
            {
                // The option value is the member's integer value as a string. For example, a
                // member with underlying value 2 gives value="2".
                var value = ((int)permissionSetSearch).ToString();

                WriteLiteral("                    <option data-attribute=\"false\" value=\"");
                // Written unencoded with WriteLiteral, and int.ToString yields only digits and an
                // optional minus sign.
                WriteLiteral(value);
                WriteLiteral("\">");
                // Write HTML-encodes the description text taken from the enum member.
                Write(CommonShared.GetDescription(permissionSetSearch));
                WriteLiteral("</option>\r\n");
            }

            WriteLiteral("            </select>\r\n        </li>\r\n        <li class=\"nav-item marginright\">\r\n            <span id=\"spnPermissionSetSearch\"></span>\r\n        </li>\r\n        <li class=\"nav-item marginright\">\r\n            <button type=\"submit\" id=\"btnPermissionSetSearch\" class=\"btn btn-info waves-effect waves-themed\" data-request-url=\"");
            Write(Url.Action("GetSearchCriteria", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\">");
            Write(VGWebConsoleResource.Search);
            WriteLiteral("</button>\r\n        </li>\r\n        <li class=\"nav-item marginright\" style=\"margin-top: 10px;\">\r\n            ");
            // Html.Raw emits the resource text unencoded together with the markup. The count
            // starts at 0 in the span with id spanSelectedPermissionSetCount.
            Write(Html.Raw(VGWebConsoleResource.ShowSelectedCount + ":&nbsp;<strong id='count'><span id='spanSelectedPermissionSetCount'>0</span></strong>."));
            WriteLiteral("\r\n        </li>\r\n        <li class=\"nav-item marginright\" style=\"margin-top: 10px;\">\r\n            <div class=\"custom-control custom-switch\">\r\n                <input name=\"chkShowSelectedpermissionSets\" type=\"checkbox\" class=\"custom-control-input\" id=\"chkShowSelectedpermissionSets\">\r\n                <label class=\"custom-control-label\" for=\"chkShowSelectedpermissionSets\"></label>\r\n            </div>\r\n        </li>\r\n        ");
            // Html.Hidden renders an input named hdnSearchValues. Its value comes from model state
            // or ViewData when either holds that key, and is empty otherwise.
            Write(Html.Hidden("hdnSearchValues"));
            WriteLiteral("\r\n    </ul>\r\n");
            Write(Html.AntiForgeryToken());
            WriteLiteral("</form>");

            // Key code 13 is Enter. The script binds by id as soon as it is parsed, so it must
            // stay after the form markup above, or the selector would find nothing.
            WriteLiteral("\r\n\r\n<script>\r\n    $('#permissionSetSearchForm').bind('keydown', function (e) {\r\n        if (e.which === 13) { // return\r\n            $('#btnPermissionSetSearch').trigger('click');\r\n        }\r\n    });\r\n\r\n    \r\n</script>\r\n\r\n");

            // Awaiting an already completed task gives the async method an await without yielding.
            await Task.CompletedTask;
        }

        /// <summary>
        /// The activator sets these before ExecuteAsync. Only Url and Html are used in this view.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [RazorInject]
        public IUrlHelper Url { get; private set; }
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }
        [RazorInject]
        public IJsonHelper Json { get; private set; }
        [RazorInject]
        public IHtmlHelper<PermissionSetViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
