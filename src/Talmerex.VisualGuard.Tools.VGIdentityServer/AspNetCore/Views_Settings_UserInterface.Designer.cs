namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 4 "/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using System.Text.Encodings.Web;

#line default
#line hidden
#line 2 "/Views/_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 5 "/Views/Settings/UserInterface.cshtml"
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Settings;

#line default
#line hidden
#line 4 "/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Tools.VGIdentityServer;

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels;

#line default
#line hidden
#line 5 "/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Tools.VGIdentityServer.VGIdentityServerResources;

#line default
#line hidden
#line 5 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Localization;

#line default
#line hidden
#line 2 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 2 "/Views/Settings/UserInterface.cshtml"
using Microsoft.AspNetCore.Html;

#line default
#line hidden
#line 1 "/Views/_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 1 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 2 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using System.Security.Claims;

#line default
#line hidden
#line 4 "/Views/_ViewImports.cshtml"
using System.Security.Principal;

#line default
#line hidden
#line 1 "/Views/Settings/UserInterface.cshtml"
using System.Linq.Expressions;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6e0f913db044537b7cfd9a33927c298ea529f211", @"/Views/Settings/UserInterface.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7fbd5a00b6d65547028408185179c66f88d856f8", @"/Views/_ViewImports.cshtml")]
    public class Views_Settings_UserInterface : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<UserInterfaceViewModel>
    {
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer = null;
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
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(276, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 7 "/Views/Settings/UserInterface.cshtml"
  
                bool canUpdateCompanyLogo = VGSecurityManager.Runtime.Administration.CanUpdateUserInterface();

#line default
#line hidden
#line 10 "/Views/Settings/UserInterface.cshtml"
  
                string imgPath = Url.Content("~/img/vgidentityserver/");
                string name = string.Empty;
                try
                {
                    name = Context.User.Identity.Name;
                }
                catch (Exception ex)
                {
                    name = ex.Message;
                }
            

#line default
#line hidden
            BeginContext(625, 552, true);
            WriteLiteral(@"<section id=""widget-grid"">
    <div class=""row"">        
        <article class=""col-xs-12 col-sm-12 col-md-12 col-lg-12"">
            <div class=""jarviswidget"" id=""wid-id-new"" data-widget-sortable=""false"" data-widget-colorbutton=""false"" data-widget-editbutton=""false"" data-widget-custombutton=""false"" data-widget-togglebutton=""false"" data-widget-deletebutton=""false"">
                <header>
                    <span class=""widget-icon"">
                        <i class=""fa fa-edit""></i>
                    </span>
                    <h2>");
            EndContext();
            BeginContext(1178, 39, false);
#line 25 "/Views/Settings/UserInterface.cshtml"
                   Write(VGStringResource.CustomizeUserInterface);

#line default
#line hidden
            EndContext();
            BeginContext(1217, 679, true);
            WriteLiteral(@"</h2>
                </header>

                <!-- widget div-->
                <div>

                    <!-- widget edit box -->
                    <div class=""jarviswidget-editbox"">
                        <!-- This area used as dropdown edit box -->

                    </div>
                    <!-- end widget edit box -->

                    <!-- widget content -->
                    <div class=""widget-body no-padding"">
                        <ul id=""myTab1"" class=""nav nav-tabs bordered"">
                            <li class=""active"">
                                <a href=""#s1"" data-toggle=""tab""><i class=""fa fa-fw fa-lg fa-image""></i> ");
            EndContext();
            BeginContext(1897, 28, false);
#line 42 "/Views/Settings/UserInterface.cshtml"
                                                                                                                   Write(VGStringResource.CompanyLogo);

#line default
#line hidden
            EndContext();
            BeginContext(1925, 180, true);
            WriteLiteral("</a>\r\n                            </li>\r\n                            <li>\r\n                                <a href=\"#s2\" data-toggle=\"tab\"><i class=\"fa fa-fw fa-lg fa-pencil\"></i> ");
            EndContext();
            BeginContext(2106, 28, false);
#line 46 "/Views/Settings/UserInterface.cshtml"
                                                                                                                  Write(VGStringResource.WebsiteText);

#line default
#line hidden
            EndContext();
            BeginContext(2134, 364, true);
            WriteLiteral(@"</a>
                            </li>
                        </ul>
                        <div id=""myTabContent1"" class=""tab-content padding-10"">
                            <div class=""tab-pane fade in active"" id=""s1"">
                                <div class=""jarviswidget well well-sm jarviswidget-color-darken "">
                                    ");
            EndContext();
            BeginContext(2498, 2630, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "6e0f913db044537b7cfd9a33927c298ea529f2119370", async() => {
                BeginContext(2654, 157, true);
                WriteLiteral(@"
                                        <fieldset>
                                            <section>
                                                ");
                EndContext();
                BeginContext(2812, 25, false);
#line 70 "/Views/Settings/UserInterface.cshtml"
                                           Write(Html.HiddenFor(m => m.Id));

#line default
#line hidden
                EndContext();
                BeginContext(2837, 2, true);
                WriteLiteral("\r\n");
                EndContext();
                BeginContext(2915, 90, true);
                WriteLiteral("                                                    <label class=\"col-md-2 control-label\">");
                EndContext();
                BeginContext(3006, 34, false);
#line 73 "/Views/Settings/UserInterface.cshtml"
                                                                                       Write(VGStringResource.SelectCompanyLogo);

#line default
#line hidden
                EndContext();
                BeginContext(3040, 68, true);
                WriteLiteral("</label>\r\n\r\n                                                    <img");
                EndContext();
                BeginWriteAttribute("src", " src=\"", 3108, "\"", 3132, 1);
#line 75 "/Views/Settings/UserInterface.cshtml"
WriteAttributeValue("", 3114, Model.ImageBase64, 3114, 18, false);

#line default
#line hidden
                EndWriteAttribute();
                BeginContext(3133, 218, true);
                WriteLiteral(" alt=\"Company Logo\" id=\"imgCompanyLogo\" width=\"112\" height=\"24\" style=\"border: 0px solid #000000\" />\r\n                                                    &nbsp;\r\n                                                    <img");
                EndContext();
                BeginWriteAttribute("src", " src=\"", 3351, "\"", 3378, 2);
#line 77 "/Views/Settings/UserInterface.cshtml"
WriteAttributeValue("", 3357, imgPath, 3357, 8, false);
WriteAttributeValue("", 3365, "/fileOpen.png", 3365, 13, true);
EndWriteAttribute();
                BeginContext(3379, 165, true);
                WriteLiteral(" id=\"sltCompanyLogo\" onclick=\"SelectImage()\" />\r\n                                                    &nbsp;\r\n                                                    <img");
                EndContext();
                BeginWriteAttribute("src", " src=\"", 3544, "\"", 3572, 2);
#line 79 "/Views/Settings/UserInterface.cshtml"
WriteAttributeValue("", 3550, imgPath, 3550, 8, false);
WriteAttributeValue("", 3558, "/ClearFile.png", 3558, 14, true);
EndWriteAttribute();
                BeginContext(3573, 422, true);
                WriteLiteral(@" id=""clrCompanyLogo"" onclick=""ClearLogo()"" />
                                                    <input type=""file"" id=""fileCompanyLogo"" name=""FormFile"" class=""fileInput hidden"" accept="".png, .jpg, .jpeg, .gif"" onchange=""SetImage(this)"" />
                                                    <input type=""hidden"" id=""hdnImgCompanyLogo"" name=""hdnImgCompanyLogo"" />
                                                    
");
                EndContext();
                BeginContext(4057, 181, true);
                WriteLiteral("                                                <div>\r\n                                                    <p class=\"note\">\r\n                                                        ");
                EndContext();
                BeginContext(4239, 31, false);
#line 93 "/Views/Settings/UserInterface.cshtml"
                                                   Write(VGStringResource.UploadLogoNote);

#line default
#line hidden
                EndContext();
                BeginContext(4270, 116, true);
                WriteLiteral("\r\n                                                    </p>\r\n                                                </div>\r\n");
                EndContext();
                BeginContext(4627, 207, true);
                WriteLiteral("\r\n                                            </section>\r\n                                        </fieldset>\r\n                                        <footer>\r\n                                            <a");
                EndContext();
                BeginWriteAttribute("class", " class=\"", 4834, "\"", 4900, 3);
                WriteAttributeValue("", 4842, "btn", 4842, 3, true);
                WriteAttributeValue(" ", 4845, "btn-primary", 4846, 12, true);
#line 101 "/Views/Settings/UserInterface.cshtml"
WriteAttributeValue(" ", 4857, canUpdateCompanyLogo ? "" : "disabled", 4858, 42, false);

#line default
#line hidden
                EndWriteAttribute();
                BeginContext(4901, 103, true);
                WriteLiteral(" id=\"updateCompanyLogo\" name=\"updateCompanyLogo\" href=\"javascript:void(0);\"><i class=\"fa fa-save\"></i> ");
                EndContext();
                BeginContext(5005, 23, false);
#line 101 "/Views/Settings/UserInterface.cshtml"
                                                                                                                                                                                      Write(VGStringResource.Update);

#line default
#line hidden
                EndContext();
                BeginContext(5028, 93, true);
                WriteLiteral("</a>\r\n                                        </footer>\r\n                                    ");
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "action", 1, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 2564, Url.Action("UpdateCompanyLogo", "Settings"), 2564, 44, false);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(5128, 501, true);
            WriteLiteral(@"
                                </div>
                            </div>
                            <div class=""tab-pane fade"" id=""s2"">
                                <!-- Widget ID (each widget will need unique ID)-->
                                <div class=""jarviswidget well well-sm jarviswidget-color-darken"" id=""wid-id-0"" data-widget-colorbutton=""false"" data-widget-editbutton=""false"" data-widget-togglebutton=""true"" data-widget-fullscreenbutton=""true"" data-widget-sortable=""false"">
");
            EndContext();
#line 132 "/Views/Settings/UserInterface.cshtml"
                                     using (Html.BeginForm("UpdateLoginText", "Settings", FormMethod.Post, new { id = "updateLoginPageTextForm", name="updateLoginPageTextForm", @class="smart-form"}))
                                    {

#line default
#line hidden
            BeginContext(5874, 384, true);
            WriteLiteral(@"                                        <div class=""row"">
                                            <section class=""col"" style=""width: 100%"">
                                                <label class=""textarea"">
                                                    <textarea name=""editor1"" id=""editor1"" rows=""10"" cols=""80"">
                                                    ");
            EndContext();
            BeginContext(6259, 25, false);
#line 137 "/Views/Settings/UserInterface.cshtml"
                                               Write(Model.LoginText);

#line default
#line hidden
            EndContext();
            BeginContext(6284, 225, true);
            WriteLiteral("\r\n                                                </textarea>\r\n                                                </label>\r\n                                            </section>\r\n                                        </div>\r\n");
            EndContext();
            BeginContext(6513, 1307, true);
            WriteLiteral(@"                                        <div>
                                            <p class=""note"">
                                                <span class=""h4"">
                                                    <b>
                                                        Note: You can use some pre-defined visual-guard variables here as shown below.
                                                    </b>

                                                    <br />
                                                    Ex. Welcome to VisualGuard Identity Server. Currently You are accessing the application: [ApplicationName]

                                                    <br />
                                                    [ApplicationId]         - Gets the application Id.
                                                    <br />
                                                    [ApplicationName]       - Gets the application Name
                                    ");
            WriteLiteral(@"                <br />
                                                    [ApplicationDescription]- Gets the application Description
                                                </span>
                                            </p>
                                        </div>
");
            EndContext();
            BeginContext(7864, 151, true);
            WriteLiteral("                                        <div>\r\n                                            <footer>\r\n                                                <a");
            EndContext();
            BeginWriteAttribute("class", " class=\"", 8015, "\"", 8081, 3);
            WriteAttributeValue("", 8023, "btn", 8023, 3, true);
            WriteAttributeValue(" ", 8026, "btn-primary", 8027, 12, true);
#line 163 "/Views/Settings/UserInterface.cshtml"
WriteAttributeValue(" ", 8038, canUpdateCompanyLogo ? "" : "disabled", 8039, 42, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(8082, 107, true);
            WriteLiteral(" id=\"updateLoginPageText\" name=\"updateLoginPageText\" href=\"javascript:void(0);\"><i class=\"fa fa-save\"></i> ");
            EndContext();
            BeginContext(8190, 23, false);
#line 163 "/Views/Settings/UserInterface.cshtml"
                                                                                                                                                                                          Write(VGStringResource.Update);

#line default
#line hidden
            EndContext();
            BeginContext(8213, 109, true);
            WriteLiteral("</a>\r\n                                            </footer>\r\n                                        </div>\r\n");
            EndContext();
#line 166 "/Views/Settings/UserInterface.cshtml"
                                    }

#line default
#line hidden
            BeginContext(8361, 369, true);
            WriteLiteral(@"                                </div>

                                <!-- end widget -->
                            </div>
                        </div>
                    </div>
                    <!-- end widget content -->
                </div>
                <!-- end widget div -->
            </div>
        </article>
    </div>
</section>
");
            EndContext();
            DefineSection("Scripts", async() => {
                BeginContext(8748, 783, true);
                WriteLiteral(@"

    <script type=""text/javascript"">

        pageSetUp();


        // PAGE RELATED SCRIPTS

        // pagefunction

        var pagefunction = function () {
            //CKEDITOR.replace('editor1', { height: '380px', startupFocus: true });

            CKEDITOR.replace('editor1', {
                allowedContent: true
            });
        };

        // end pagefunction

        // run pagefunction on load
        loadScript(""/js/plugin/ckeditor/ckeditor.js"", pagefunction);

        // Replace the <textarea id=""editor1""> with a CKEditor
        // instance, using default configuration.




        $('#updateLoginPageText').click(function (event) {
            var htmldata = CKEDITOR.instances.editor1.getData();


       var url = '");
                EndContext();
                BeginContext(9532, 41, false);
#line 218 "/Views/Settings/UserInterface.cshtml"
             Write(Url.Action("UpdateLoginText", "Settings"));

#line default
#line hidden
                EndContext();
                BeginContext(9573, 139, true);
                WriteLiteral("\';\r\n\r\n        $.ajax({\r\n            url: url,\r\n            type: \'POST\',\r\n            cache: false,\r\n            data: { userInterfaceId: \'");
                EndContext();
                BeginContext(9713, 8, false);
#line 225 "/Views/Settings/UserInterface.cshtml"
                                                 Write(Model.Id);

#line default
#line hidden
                EndContext();
                BeginContext(9721, 1153, true);
                WriteLiteral(@"', loginText: htmldata },
            success: function (result) {
                if (result.success) {
                    //debugger;
                    SuccessAlert(result.data, 2000, null, 1000);
                }
                else {
                    ErrorAlert(result.data, 1000, null, 0);
                }
            },
            error: function (xhr, status, error) {

            }
        });

        return false;
    });
        $('#updateCompanyLogo').click(function (event) {
            //debugger;

            var result = $(""#updateLogo-form"").valid();
            if (!result)
                return;

            var form = $('#updateLogo-form')[0];

            var files = $(""#fileCompanyLogo"").get(0).files;
            var formdata = new FormData(form);
            if (files.length > 0) {
                formdata.append(""cLogoFile"", files[0]);

                var extension = $(""#fileCompanyLogo"").val().split('.').pop().toUpperCase();
                i");
                WriteLiteral("f (extension !== \"PNG\" && extension !== \"JPG\" && extension !== \"GIF\" && extension !== \"JPEG\") {\r\n                    ErrorAlert(\'");
                EndContext();
                BeginContext(10875, 39, false);
#line 261 "/Views/Settings/UserInterface.cshtml"
                            Write(VGStringResource.InvalidImageFileFormat);

#line default
#line hidden
                EndContext();
                BeginContext(10914, 268, true);
                WriteLiteral(@"', 1000, null, 0);
                    return false;
                }
            }
            else {
                if ($(""#hdnImgCompanyLogo"").val() !== ""0x00"") {
                    return false;
                }
            }

            var url = '");
                EndContext();
                BeginContext(11183, 43, false);
#line 276 "/Views/Settings/UserInterface.cshtml"
                 Write(Url.Action("UpdateCompanyLogo","Settings"));

#line default
#line hidden
                EndContext();
                BeginContext(11226, 1787, true);
                WriteLiteral(@"';

            $.ajax({
                url: url,
                type: 'POST',
                cache: false,
                contentType: false,
                processData: false,
                data: formdata,
                success: function (result) {
                    if (result.success) {
                        //debugger;
                        SuccessAlert(result.data, 2000, null, 1000);
                        setTimeout(function () {// wait for 2 secs(2)
                            location.reload(); // then reload the page.(3)
                        }, 2000);
                    }
                    else {
                        //debugger;
                        ErrorAlert(result.data, 1000, null, 0);
                    }
                },
                error: function (xhr, status, error) {

                }
        });

        return false;
    });

        function ClearLogo() {
            /*debugger;*/
        $(""#fileCompanyLogo"").empty();
 ");
                WriteLiteral(@"       $(""#fileCompanyLogo"").val(null);
        $(""#hdnImgCompanyLogo"").val('0x00');
        $('#imgCompanyLogo').attr('src', '');
    }


        function SelectImage() {
           /* debugger;*/
        var fileControl = $(""#fileCompanyLogo"");
        fileControl.trigger('click');
    }

    function SetImage(input) {
        var hdnImgControlId = 'hdnImgCompanyLogo';

        if (input.files && input.files[0]) {
            var reader = new FileReader();

            reader.onload = function (e) {
                $('#imgCompanyLogo').attr('src', e.target.result);
                $('#' + hdnImgControlId).val(e.target.result);
            }

            reader.readAsDataURL(input.files[0]);
        }
    }


    </script>
");
                EndContext();
            }
            );
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<UserInterfaceViewModel> Html { get; private set; }
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("smart-form client-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("updateLogo-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "post", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("enctype", new global::Microsoft.AspNetCore.Html.HtmlString("multipart/form-data"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
