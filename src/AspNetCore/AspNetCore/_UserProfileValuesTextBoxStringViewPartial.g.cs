#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.User;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"9f543ec750ca3ddc4c76846bfbbaa9a3cb9e7cdb", @"/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_User__UserProfileValuesTextBoxStringViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.User.ProfileValueStringModel>
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 5 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
 UserProfileValueModel value = Model;

#line default
#line hidden
#nullable disable
            WriteLiteral("<input type=\"text\"");
            BeginWriteAttribute("id", " id=\"", 241, "\"", 260, 1);
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
WriteAttributeValue("", 246, value.Id, 246, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 261, "\"", 282, 1);
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
WriteAttributeValue("", 268, value.Id, 268, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("value", " value=\"", 283, "\"", 315, 1);
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
WriteAttributeValue("", 291, Model.ProfileValue, 291, 24, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"form-control\" data-msg-required=\"");
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
                                                                  Write(VGWebConsoleResource.FieldRequiredMessage);

#line default
#line hidden
#nullable disable
            WriteLiteral("\" ");
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
                                                                                                             Write(value.IsRequired ? "required" : "");

#line default
#line hidden
#nullable disable
            WriteLiteral(" ");
#nullable restore
#line 6 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
                                                                                                                                        Write(value.IsReadOnly ? "disabled" : "");

#line default
#line hidden
#nullable disable
            WriteLiteral(" />\r\n\r\n<script>\r\n    $(function () {\r\n        $(\"#\" + \'");
#nullable restore
#line 10 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
            Write(value.Id);

#line default
#line hidden
#nullable disable
            WriteLiteral("\').attr(\'data-rule-maxlength\', \'");
#nullable restore
#line 10 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
                                                               Write(value.MaxLength);

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n        $(\"#\" + \'");
#nullable restore
#line 11 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
            Write(value.Id);

#line default
#line hidden
#nullable disable
            WriteLiteral("\').attr(\'data-msg-maxlength\', \'");
#nullable restore
#line 11 "/Areas/VGUser/Views/User/_UserProfileValuesTextBoxStringViewPartial.cshtml"
                                                                Write(string.Format(VGWebConsoleResource.UserProfileTextboxMaxLength, value.MaxLength));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n    });\r\n</script>");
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.User.ProfileValueStringModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
