#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using System.Security.Principal;
#line default
#line hidden
#line 2 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;
#line default
#line hidden
#line 3 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;
#line default
#line hidden
#line 4 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 5 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.WebForm.Core;
#line default
#line hidden
#line 6 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;
#line default
#line hidden
#line 7 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Engine;
#line default
#line hidden
#line 8 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;
#line default
#line hidden
#line 9 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Application;
#line default
#line hidden
#line 10 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;
#line default
#line hidden
#line 1 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#line 2 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Application;

#line default
#line hidden
#line 3 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"80fbc0543e78f7a3137e278beeed78f162278fa2", @"/Views/Shared/_VGPermissionMatrixModal.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGPermissionMatrixModal : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral(@"<div class=""modal fade"" id=""permissionMatrixModal"" tabindex=""-1"" role=""dialog"" aria-hidden=""true"">
    <div class=""modal-dialog"" role=""document"">
        <div class=""modal-content"">
            <div class=""modal-header"">
                <h4 class=""modal-title"">
                    <i class=""fal fa-fw fa-search""></i>
                    ");
#line 9 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
               Write(VGWebConsoleResource.GeneratePermissionMatrix);

#line default
#line hidden
            WriteLiteral(@"
                    <small class=""m-0 text-muted"">                        
                        <span>");
#line 11 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
                         Write(VGWebConsoleResource.PermissionMatrixDescription);

#line default
#line hidden
            WriteLiteral(@"</span>
                    </small>
                </h4>
                <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                    <span aria-hidden=""true""><i class=""fal fa-times""></i></span>
                </button>
            </div>
            <div class=""modal-body"" id=""permissionMatrixData"" style=""overflow: auto; padding: 5px;"">

            </div>
            <div class=""modal-footer modalFooter"">
                <div class=""custom-control custom-switch pull-left"">
                    <input type=""checkbox"" class=""custom-control-input"" id=""chkAdvancedSettings"">
                    <label class=""custom-control-label"" for=""chkAdvancedSettings"">");
#line 21 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
                                                                             Write(VGWebConsoleResource.AdvancedSettings);

#line default
#line hidden
            WriteLiteral("</label>\r\n                </div>                \r\n                <button class=\"btn btn-default ml-auto waves-effect waves-themed\" type=\"button\" id=\"btnCancelPermissionMatrix\" name=\"btnCancelPermissionMatrix\" data-dismiss=\"modal\">");
#line 23 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
                                                                                                                                                                                                                Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnOKPermissionMatrix\" name=\"btnOKPermissionMatrix\">");
#line 24 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
                                                                                                                                                                      Write(VGWebConsoleResource.OK);

#line default
#line hidden
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>

<script>
    var selectedEntitiesForPermissionMatrix;
    var selectedEntityTypeForPermissionMatrix;
    var applicationId;
        
    //$('.modal-content').resizable({        
    //    minHeight: 581,
    //    minWidth: 498
    //});
    $('.modal-dialog').draggable();
   
    function OnPermissionMatrixInitialized(e)
    {
        e.component.selectAll(); 
    }

    function SetSelectedEntitiesForPermissionMatrix(entities, entityType, appId)
    {
        selectedEntitiesForPermissionMatrix = entities;
        selectedEntityTypeForPermissionMatrix = entityType;
        applicationId = appId;
    }

    function LoadPermissionMatrixData() {
        var url = '");
#line 51 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixModal.cshtml"
              Write(Url.Action("GetPermissionMatrixView", "Permission", new { area = "VGApplication" }));

#line default
#line hidden
            WriteLiteral(@"';
        //getLoadPanelInstance().show();
        $.ajax({
            url: url,
            type: 'GET',
            data: { entityType: selectedEntityTypeForPermissionMatrix, appId: applicationId },
            cache: false,
            complete: function () {
                        //getLoadPanelInstance().hide();
                    },
            success: function (result) {
                if (result) {
                    $(""#permissionMatrixData"").html(result);
                }
                else {
                    ErrorAlert('Unable to load the permission matrix.', 1000, null, 0);
                }
            },
            error: function (xhr, status, error) {
                ErrorAlert(error || status, 1000, null, 0);

            }
        });
    }
</script>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
