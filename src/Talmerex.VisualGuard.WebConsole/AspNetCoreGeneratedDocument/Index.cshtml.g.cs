#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"9dc4dbe879820faef3806a56a23d3181740b4ae99cd8d2578227a9c09f854f55", @"/Views/GettingStarted/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"04f918f446b3c03f1d0016717b786f80903185ffbc543880d827ab7de5f46882", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/GettingStarted/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_GettingStarted_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.GettingStarted.VGGettingStartedInfo>
    #nullable disable
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_PowerBuilder", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_Angular", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
#pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
#pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");

            ViewData["Title"] = Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GettingStarted;
            ViewData["PageName"] = "gettingstarted";
            bool isApplicationCreated = Model.IsFirstApplicationCreated();
            bool isRoleCreated = Model.IsFirstRoleCreated();
            bool isPermissionCreated = Model.IsFirstPermissionCreated();
            bool isUserCreated = Model.IsUserCreated();
            bool isPermissionGrantedToRole = Model.HasGrantedPermissionToRole;
            bool isRoleGrantedToUser = Model.HasGrantRoleToUser;
            Model.IsApplicationIdentityClientCreated();

            WriteLiteral("\r\n<style>\r\n    .card {\r\n        box-shadow: 0 0.46875rem 2.1875rem rgba(4, 9, 20, 0.03), 0 0.9375rem 1.40625rem rgba(4, 9, 20, 0.03), 0 0.25rem 0.53125rem rgba(4, 9, 20, 0.05), 0 0.125rem 0.1875rem rgba(4, 9, 20, 0.03);\r\n        border-width: 0;\r\n        transition: all .2s\r\n    }\r\n\r\n    .card-header:first-child {\r\n        border-radius: calc(0.25rem - 1px) calc(0.25rem - 1px) 0 0\r\n    }\r\n\r\n    .card-header {\r\n        display: flex;\r\n        align-items: center;\r\n        border-bottom-width: 1px;\r\n        padding-top: 0;\r\n        padding-bottom: 0;\r\n        padding-right: 0.625rem;\r\n        height: 3.5rem;\r\n        background-color: #fff\r\n    }\r\n\r\n    .widget-subheading {\r\n        color: #858a8e;\r\n        font-size: 10px\r\n    }\r\n\r\n    .card-header.card-header-tab .card-header-title {\r\n        display: flex;\r\n        align-items: center;\r\n        white-space: nowrap\r\n    }\r\n\r\n    .card-header .header-icon {\r\n        font-size: 1.65rem;\r\n        margin-right: 0.625rem\r\n    }\r\n\r\n    .card-header.card-header-tab ");
            WriteLiteral(".card-header-title {\r\n        display: flex;\r\n        align-items: center;\r\n        white-space: nowrap\r\n    }\r\n\r\n    .btn-actions-pane-right {\r\n        margin-left: auto;\r\n        white-space: nowrap\r\n    }\r\n\r\n    .text-capitalize {\r\n        text-transform: capitalize !important\r\n    }\r\n\r\n    .scroll-area-sm {\r\n        height: 288px;\r\n        overflow-x: hidden\r\n    }\r\n\r\n    .list-group-item {\r\n        position: relative;\r\n        display: block;\r\n        padding: 0.75rem 1.25rem;\r\n        margin-bottom: -1px;\r\n        background-color: #fff;\r\n        border: 1px solid rgba(0, 0, 0, 0.125)\r\n    }\r\n\r\n    .list-group {\r\n        display: flex;\r\n        flex-direction: column;\r\n        padding-left: 0;\r\n        margin-bottom: 0\r\n    }\r\n\r\n    .todo-indicator {\r\n        position: absolute;\r\n        width: 4px;\r\n        height: 60%;\r\n        border-radius: 0.3rem;\r\n        left: 0.625rem;\r\n        top: 20%;\r\n        opacity: .6;\r\n        transition: opacity .2s\r\n    }\r\n\r\n    .bg-warning {\r\n        background-color:");
            WriteLiteral(" #f7b924 !important\r\n    }\r\n\r\n    .widget-content {\r\n        padding: 1rem;\r\n        flex-direction: row;\r\n        align-items: center\r\n    }\r\n\r\n        .widget-content .widget-content-wrapper {\r\n            display: flex;\r\n            flex: 1;\r\n            position: relative;\r\n            align-items: center\r\n        }\r\n\r\n        .widget-content .widget-content-right.widget-content-actions {\r\n            visibility: hidden;\r\n            opacity: 0;\r\n            transition: opacity .2s\r\n        }\r\n\r\n        .widget-content .widget-content-right {\r\n            margin-left: auto\r\n        }\r\n\r\n    .btn:not(:disabled):not(.disabled) {\r\n        cursor: pointer\r\n    }\r\n\r\n    .btn {\r\n        position: relative;\r\n        transition: color 0.15s, background-color 0.15s, border-color 0.15s, box-shadow 0.15s\r\n    }\r\n\r\n    .btn-outline-success {\r\n        color: #3ac47d;\r\n        border-color: #3ac47d\r\n    }\r\n\r\n        .btn-outline-success:hover {\r\n            color: #fff;\r\n            background-color: #3ac47d;\r\n        ");
            WriteLiteral("    border-color: #3ac47d\r\n        }\r\n\r\n        .btn-outline-success:hover {\r\n            color: #fff;\r\n            background-color: #3ac47d;\r\n            border-color: #3ac47d\r\n        }\r\n\r\n    .btn-primary {\r\n        color: #fff;\r\n        background-color: #3f6ad8;\r\n        border-color: #3f6ad8\r\n    }\r\n\r\n    .btn {\r\n        position: relative;\r\n        transition: color 0.15s, background-color 0.15s, border-color 0.15s, box-shadow 0.15s;\r\n        outline: none !important\r\n    }\r\n\r\n    .card-footer {\r\n        background-color: #fff\r\n    }\r\n\r\n    .action-success {\r\n        color: #fff;\r\n        background-color: #3ac47d;\r\n    }\r\n</style>\r\n\r\n<div class=\"row\">\r\n    <div class=\"col-xl-12\">\r\n        <div id=\"panel-3\" class=\"panel\">\r\n            <div class=\"panel-hdr\">\r\n                <h2>\r\n                    <span class=\"icon-stack fs-xl mr-2\">\r\n                        <i class=\"fal fa-calendar\"></i>\r\n                    </span>\r\n                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GettingStarted);
            WriteLiteral("\r\n                </h2>\r\n                <div class=\"panel-toolbar\">\r\n                    <button class=\"btn btn-panel bg-transparent fs-xl w-auto h-auto rounded-0 waves-effect waves-themed\" data-action=\"panel-fullscreen\" data-toggle=\"tooltip\" data-offset=\"0,10\" data-original-title=\"Fullscreen\"><i class=\"fal fa-expand\"></i></button>\r\n                </div>\r\n            </div>\r\n            <div class=\"panel-container show\">\r\n                <div class=\"panel-content\">\r\n                    <div class=\"accordion accordion-outline\" id=\"js_demo_accordion-1\">\r\n                        <div class=\"card\">\r\n                            <div class=\"card-header\">\r\n                                <a href=\"javascript:void(0);\" class=\"card-title show\" data-toggle=\"collapse\" data-target=\"#js_demo_accordion-1a\" aria-expanded=\"true\">\r\n                                    <i class=\"fal fa-file-medical-alt width-2 fs-xl\"></i>\r\n                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CreateYourFirstApp);
            WriteLiteral("\r\n                                </a>\r\n                            </div>\r\n                            <div id=\"js_demo_accordion-1a\" class=\"collapse show\" data-parent=\"#js_demo_accordion-1\"");
            BeginWriteAttribute("style", " style=\"", 5973, "\"", 5981, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                                <div class=\"card-body\">\r\n                                    <div class=\"row d-flex container\" style=\"max-width: 100% !important\">\r\n                                        <div class=\"col-md-12\">\r\n                                            <div class=\"card-hover-shadow-2x mb-3 card\">\r\n                                                <perfect-scrollbar class=\"ps-show-limits\">\r\n                                                    <div style=\"position: static;\" class=\"ps ps--active-y\">\r\n                                                        <div class=\"ps-content\">\r\n                                                            <ul class=\" list-group list-group-flush\">\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    ");
            WriteLiteral("<div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left\">\r\n                                                                                <div class=\"widget-heading\">\r\n                                                                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.DeclareYourFirstApp);
            WriteLiteral("\r\n                                                                                    <div class=\"badge badge-primary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Mandatory);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsFirstApplicationCreated())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                    <a");
                BeginWriteAttribute("class", " class=\"", 8682, "\"", 8780, 5);
                WriteAttributeValue("", 8690, "btn", 8690, 3, true);
                WriteAttributeValue(" ", 8693, "btn-primary", 8694, 12, true);
                WriteAttributeValue(" ", 8705, "waves-effect", 8706, 13, true);
                WriteAttributeValue(" ", 8718, "waves-themed", 8719, 13, true);
                WriteAttributeValue(" ", 8731, !Model.CanCreateApplication ? "disabled" : "", 8732, 48, false);
                EndWriteAttribute();
                WriteLiteral(" ");
                Write(!Model.CanCreateApplication ? " aria-disabled=true" : null);
                BeginWriteAttribute("href", " href=\"", 8845, "\"", 8958, 1);
                WriteAttributeValue("", 8852, Url.Action("addapplication", "application", new { tour = "VGApplication", step = "AddApplication" }), 8852, 106, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left\">\r\n                                                                                <div class=\"widget-heading\">\r\n                                ");
            WriteLiteral("                                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CreateYourFirstRole);
            WriteLiteral("\r\n                                                                                    <div class=\"badge badge-primary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Mandatory);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsFirstRoleCreated())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else if (isApplicationCreated)
            {
                WriteLiteral("                                                                                        <a");
                BeginWriteAttribute("class", " class=\"", 11552, "\"", 11643, 5);
                WriteAttributeValue("", 11560, "btn", 11560, 3, true);
                WriteAttributeValue(" ", 11563, "btn-primary", 11564, 12, true);
                WriteAttributeValue(" ", 11575, "waves-effect", 11576, 13, true);
                WriteAttributeValue(" ", 11588, "waves-themed", 11589, 13, true);
                WriteAttributeValue(" ", 11601, !Model.CanCreateRole ? "disabled" : "", 11602, 41, false);
                EndWriteAttribute();
                WriteLiteral(" ");
                Write(!Model.CanCreateRole ? " aria-disabled=true" : null);
                BeginWriteAttribute("href", " href=\"", 11701, "\"", 11810, 1);
                WriteAttributeValue("", 11708, Url.Action("index", "Role", new { tour = "VGRole", step = "AddRole", id = Model.ApplicationId }), 11708, 102, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left flex2\">\r\n                                                                                <div class=\"widget-heading\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CreateYourFirstPermission);
            WriteLiteral("<div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div></div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsFirstPermissionCreated())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else if (isApplicationCreated && isRoleCreated)
            {
                WriteLiteral("                                                                                        <a");
                BeginWriteAttribute("class", " class=\"", 14709, "\"", 14806, 5);
                WriteAttributeValue("", 14717, "btn", 14717, 3, true);
                WriteAttributeValue(" ", 14720, "btn-primary", 14721, 12, true);
                WriteAttributeValue(" ", 14732, "waves-effect", 14733, 13, true);
                WriteAttributeValue(" ", 14745, "waves-themed", 14746, 13, true);
                WriteAttributeValue(" ", 14758, !Model.CanCreatePermission ? "disabled" : "", 14759, 47, false);
                EndWriteAttribute();
                WriteLiteral(" ");
                Write(!Model.CanCreatePermission ? " aria-disabled=true" : null);
                BeginWriteAttribute("href", " href=\"", 14870, "\"", 14998, 1);
                WriteAttributeValue("", 14877, Url.Action("index", "Permission", new { tour = "VGApplication", step = "AddPermission", id = Model.ApplicationId }), 14877, 121, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left\">\r\n                                                                                <div class=\"widget-heading\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AssignPermissionToRole);
            WriteLiteral("<div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div></div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsFirstRoleGranted())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else if (isRoleCreated && isPermissionCreated)
            {
                WriteLiteral("                                                                                        <a class=\"btn btn-primary waves-effect waves-themed\"");
                BeginWriteAttribute("href", " href=\"", 17931, "\"", 18103, 1);
                WriteAttributeValue("", 17938, Url.Action("EditRole", "Role", new { tour = "VGRole", roleId = Model.RoleId, applicationId = Model.ApplicationId, step = "GrantPermission", id = Model.ApplicationId }), 17938, 165, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                            </ul>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </perfect-scrollbar>\r\n                                            </div>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"accordion accordion-outline\" id=\"js_accordion-2\">\r\n                        <div class=\"card\">\r\n                            <div class=\"card-");
            WriteLiteral("header\">\r\n                                <a href=\"javascript:void(0);\" class=\"card-title show\" data-toggle=\"collapse\" data-target=\"#js_accordion-2a\" aria-expanded=\"true\">\r\n                                    <i class=\"fal fa-video width-2 fs-xl\"></i>\r\n                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UseVGCurrentApp);
            WriteLiteral("\r\n                                </a>\r\n                            </div>\r\n                            <div id=\"js_accordion-2a\" class=\"collapse show\" data-parent=\"#js_accordion-2\"");
            BeginWriteAttribute("style", " style=\"", 20253, "\"", 20261, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                                <div class=\"card-body\">\r\n                                    <div class=\"row d-flex container\" style=\"max-width: 100% !important\">\r\n                                        <div class=\"col-md-12\">\r\n                                            <div class=\"card-hover-shadow-2x mb-3 card\">\r\n                                                <perfect-scrollbar class=\"ps-show-limits\">\r\n                                                    <div style=\"position: static;\" class=\"ps ps--active-y\">\r\n                                                        <div class=\"ps-content\">\r\n");
            if (Model.PlatformType == Talmerex.VisualGuard.WebConsole.Models.Application.ApplicationPlatform.PowerBuilder)
            {
                WriteLiteral("                                                                ");
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "9dc4dbe879820faef3806a56a23d3181740b4ae99cd8d2578227a9c09f854f5537495", async() => {
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model = Model;
                __tagHelperExecutionContext.AddTagHelperAttribute("model", __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n");
            }
            else if (Model.PlatformType == Talmerex.VisualGuard.WebConsole.Models.Application.ApplicationPlatform.Angular)
            {
                WriteLiteral("                                                                ");
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "9dc4dbe879820faef3806a56a23d3181740b4ae99cd8d2578227a9c09f854f5539652", async() => {
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_1.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
                __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model = Model;
                __tagHelperExecutionContext.AddTagHelperAttribute("model", __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n");
            }
            else
            {
                WriteLiteral("                                                                <ul class=\" list-group list-group-flush\">\r\n                                                                    <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                        <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                        <div class=\"widget-content p-0\">\r\n                                                                            <div class=\"widget-content-wrapper\">\r\n                                                                                <div class=\"widget-content-left flex2\">\r\n                                                                                    <div class=\"widget-heading\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CreateNewSecureChannel);
                WriteLiteral("<div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
                WriteLiteral("</div></div>\r\n                                                                                </div>\r\n                                                                                <div class=\"widget-content-right\">\r\n");
                if (Model.IsApplicationIdentityClientCreated())
                {
                    WriteLiteral("                                                                                        <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
                }
                else
                {
                    WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                    Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                    WriteLiteral("</div>\r\n");
                }
                WriteLiteral("                                                                                </div>\r\n                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </li>\r\n                                                                </ul>\r\n");
            }
            WriteLiteral("                                                        </div>\r\n                                                    </div>\r\n                                                </perfect-scrollbar>\r\n                                            </div>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"accordion accordion-outline\" id=\"js_accordion-3\">\r\n                        <div class=\"card\">\r\n                            <div class=\"card-header\">\r\n                                <a href=\"javascript:void(0);\" class=\"card-title show\" data-toggle=\"collapse\" data-target=\"#js_accordion-3a\" aria-expanded=\"true\">\r\n                                    <i class=\"fal fa-video width-3 fs-xl\"></i>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.HowToUseVG);
            WriteLiteral("\r\n                                </a>\r\n                            </div>\r\n                            <div id=\"js_accordion-3a\" class=\"collapse show\" data-parent=\"#js_accordion-3\"");
            BeginWriteAttribute("style", " style=\"", 25374, "\"", 25382, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                                <div class=\"card-body\">\r\n                                    <div class=\"row d-flex container\" style=\"max-width: 100% !important\">\r\n                                        <div class=\"col-md-12\">\r\n                                            <div class=\"card-hover-shadow-2x mb-3 card\">\r\n                                                <perfect-scrollbar class=\"ps-show-limits\">\r\n                                                    <div style=\"position: static;\" class=\"ps ps--active-y\">\r\n                                                        <div class=\"ps-content\">\r\n                                                            <ul class=\" list-group list-group-flush\">\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    ");
            WriteLiteral("<div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left\">\r\n                                                                                <div class=\"widget-heading\">\r\n                                                                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.HowToCreateVGUser);
            WriteLiteral("\r\n                                                                                    <div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsUserCreated())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                    <a class=\"btn btn-primary waves-effect waves-themed\"");
                BeginWriteAttribute("href", " href=\"", 28120, "\"", 28203, 1);
                WriteAttributeValue("", 28127, Url.Action("Index", "User", new { tour = "VGUser", step = "AddUser" }), 28127, 76, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left\">\r\n                                                                                <div class=\"widget-heading\">\r\n                                ");
            WriteLiteral("                                                    ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.HowToGrantRoleToUser);
            WriteLiteral("\r\n                                                                                    <div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsRoleGrantedToUser())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else if (isRoleCreated && isUserCreated)
            {
                WriteLiteral("                                                                                        <a class=\"btn btn-primary waves-effect waves-themed\"");
                BeginWriteAttribute("href", " href=\"", 30860, "\"", 30973, 1);
                WriteAttributeValue("", 30867, Url.Action("EditUser", "User", new { tour = "VGUser", step = "GrantRoleToUser", id = Model.UserId }), 30867, 106, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left flex2\">\r\n                                                                                <div class=\"widget-heading\">\r\n                          ");
            WriteLiteral("                                                          ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.HowToAuditUser);
            WriteLiteral("\r\n                                                                                    <div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsAuditUser())
            {
                WriteLiteral("                                                                                    <div class=\"border-0 btn-transition btn btn-outline-success action-success\"> <i class=\"fal fa-check\"></i></div>\r\n");
            }
            else if (isPermissionGrantedToRole && isRoleGrantedToUser)
            {
                WriteLiteral("                                                                                        <a class=\"btn btn-primary waves-effect waves-themed\"");
                BeginWriteAttribute("href", " href=\"", 34163, "\"", 34270, 1);
                WriteAttributeValue("", 34170, Url.Action("EditUser", "User", new { tour = "VGUser", step = "AuditUser", id = Model.UserId }), 34170, 100, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                        <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                                <li class=\"list-group-item\" style=\"margin-bottom: 0px !important;\">\r\n                                                                    <div class=\"todo-indicator bg-warning\"></div>\r\n                                                                    <div class=\"widget-content p-0\">\r\n                                                                        <div class=\"widget-content-wrapper\">\r\n                                                                            <div class=\"widget-content-left flex2\">\r\n                                                                                <div class=\"widget-heading\">\r\n                          ");
            WriteLiteral("                                                          How to monitor the user\r\n                                                                                    <div class=\"badge badge-secondary ml-2\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Optional);
            WriteLiteral("</div>\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                            <div class=\"widget-content-right\">\r\n");
            if (Model.IsUserCreated())
            {
                WriteLiteral("                                                                                    <a class=\"btn btn-primary waves-effect waves-themed\"");
                BeginWriteAttribute("href", " href=\"", 36770, "\"", 36879, 1);
                WriteAttributeValue("", 36777, Url.Action("EditUser", "User", new { tour = "VGUser", step = "MonitorUser", id = Model.UserId }), 36777, 102, false);
                EndWriteAttribute();
                WriteLiteral("> Go !</a>\r\n");
            }
            else
            {
                WriteLiteral("                                                                                    <div class=\"badge badge-secondary ml-2\">");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AwaitingAction);
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </li>\r\n                                                            </ul>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </perfect-scrollbar>\r\n                                            </div>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div class=\"panel-content d-flex flex-row mx-auto\">\r\n    <button type=\"button\" class=\"btn bt");
            WriteLiteral("n-danger waves-effect waves-themed ml-auto\" id=\"btnEndTour\" name=\"btnEndTour\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.EndTour);
            WriteLiteral("</button>\r\n</div>\r\n\r\n");
            DefineSection("ScriptsBlock", async() => {
                WriteLiteral("\r\n    <script>\r\n        $('#btnEndTour').click(function (event) {\r\n            event.preventDefault();\r\n            let url = '");
                Write(Url.Action("EndTour", "GettingStarted", new { area = "" }));
                WriteLiteral("';\r\n            $.ajax({\r\n                url: url,\r\n                type: 'POST',\r\n                cache: false,\r\n                success: function (result) {\r\n                    window.location.href = '");
                Write(Url.Action("Index", "Home", new { area = "" }));
                WriteLiteral("';\r\n                },\r\n                error: function (xhr, status, error) {\r\n\r\n                }\r\n            });\r\n\r\n        });\r\n    </script>\r\n");
            }
            );
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.GettingStarted.VGGettingStartedInfo> Html { get; private set; }
    }
}
#pragma warning restore 1591
