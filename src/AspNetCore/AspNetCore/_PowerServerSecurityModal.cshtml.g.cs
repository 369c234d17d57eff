#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Identity;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"450c9a05e559a84d2ab4416230c7a2f70d7b98c1", @"/Areas/VGApplication/Views/Permission/_PowerServerSecurityModal.cshtml")]
    public class Areas_VGApplication_Views_Permission__PowerServerSecurityModal : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel>
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div class=\"modal fade\" id=\"powerServerSecurityModal\" tabindex=\"-1\" role=\"dialog\" aria-hidden=\"true\">\r\n    <div class=\"modal-dialog modal-lg\" role=\"document\">\r\n        <div class=\"modal-content\">\r\n            <div class=\"modal-header\">\r\n                <h4 class=\"modal-title\" id=\"myModalLabel\">\r\n                    <i class=\"fal fal-fw fa-key\"></i>\r\n                    PowerServer Security\r\n                </h4>\r\n                <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\">\r\n                    <span aria-hidden=\"true\"><i class=\"fal fa-times\"></i></span>\r\n                </button>\r\n            </div>\r\n            <div class=\"modal-body no-padding\" id=\"powerServerSecurity\" style=\"max-height: 500px;\">\r\n\r\n            </div>\r\n            <div class=\"modal-footer\">\r\n                <button class=\"btn btn-default ml-auto waves-effect waves-themed\" type=\"button\" id=\"btnCancelCreatePermissionFolder\" name=\"btnCancelCreatePermissionFolder\" data-dismiss=\"modal\">");
#nullable restore
                                                                                                                                                                                          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Cancel);

#nullable disable
            WriteLiteral(@"</button>
                <button class=""btn btn-default ml-2 waves-effect waves-themed"" type=""button"" id=""btnResetPowerServerSecurity"" name=""btnResetPowerServerSecurity"">Reset</button>
                <button class=""btn btn-primary ml-2 waves-effect waves-themed"" type=""button"" id=""btnSavePowerServerSecurity"" name=""btnSavePowerServerSecurity"">Save</button>
            </div>
        </div>
    </div>
</div>

<script>

    //On modal loading
    $(""#powerServerSecurityModal"").on('shown.bs.modal', function () {
        LoadPowerServerSecurityMatrix();
    });

    //On Grant modal closing.
    $(""#powerServerSecurityModal"").on('hidden.bs.modal', function () {

    });

    function LoadPowerServerSecurityMatrix() {
        let appId = '");
#nullable restore
               Write(Model.ApplicationId);

#nullable disable
            WriteLiteral("\';\r\n        let permissionId = \'");
#nullable restore
                       Write(Model.RepositoryId);

#nullable disable
            WriteLiteral("\';\r\n\r\n        var url = \'");
#nullable restore
              Write(Url.Action("LoadPowerServerSecurityMatrix", "Permission", new { area = "VGApplication" }));

#nullable disable
            WriteLiteral(@"';
        $.ajax({
            url: url,
            type: 'GET',
            data: { permissionId: permissionId, appId: appId },
            cache: false,
            success: function (result) {
                if (result) {                    
                    $(""#powerServerSecurity"").html(result);                    
                }
                else {
                    ErrorAlert((result && result.Data) || 'Unable to load PowerServer security.', 1000, null, 0);
                }
            },
            error: function (xhr, status, error) {
                console.log(error);
            }
        });
    }

    
    $(""#btnSavePowerServerSecurity"").on('click', function () {
        $(""#PowerServerSecurityGrid"").dxDataGrid(""saveEditData"");
    });

    $(""#btnResetPowerServerSecurity"").on('click', function () {        
        $(""#PowerServerSecurityGrid"").dxDataGrid(""cancelEditData"");
    });
</script>
");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
