#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden
    #line 2 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"

    #line default
    #line hidden
    #line 3 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"

    #line default
    #line hidden
    #line 4 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"

    #line default
    #line hidden
    #line 5 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"

    #line default
    #line hidden
    #line 6 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Html;

    #line default
    #line hidden
    #line 7 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Http;

    #line default
    #line hidden
    #line 8 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Mvc;

    #line default
    #line hidden
    #line 9 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;

    #line default
    #line hidden
    #line 10 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    #line default
    #line hidden
    #line 11 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;

    #line default
    #line hidden
    #line 12 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    #line default
    #line hidden
    #line 13 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Talmerex.VisualGuard.Tools.VGIdentityServer;

    #line default
    #line hidden
    #line 14 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Talmerex.VisualGuard.Tools.VGIdentityServer.Views;

    #line default
    #line hidden
    #line 15 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Account;

    #line default
    #line hidden
    #line 16 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using Talmerex.VisualGuard.Tools.VGIdentityServer.VGIdentityServerResources;

    #line default
    #line hidden
    #line 1 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VisualGuardUsersIdentityServer\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using IdentityServer4.Services;

    #line default
    #line hidden
    #line 2 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VisualGuardUsersIdentityServer\VGIdentityServer\Views\Account\_MFALogin.cshtml"
    using IdentityServer4;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"92a9671f3ff166fe4b589969f0df112f107f45c6", @"/Views/Account/_MFALogin.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7fbd5a00b6d65547028408185179c66f88d856f8", @"/Views/_ViewImports.cshtml")]
    public class Views_Account__MFALogin : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Account.LoginViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(301, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(355, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(389, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(392, 68, false);
#line 29 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
Write(Html.HiddenFor(m=>m.MFAViewModel.MFAAction, new { id = "action" }));

#line default
#line hidden
            EndContext();
            BeginContext(460, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(463, 88, false);
#line 30 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
Write(Html.HiddenFor(m => m.MFAViewModel.SelectedOption, new { id = "selectedOption_hidden" }));

#line default
#line hidden
            EndContext();
            BeginContext(551, 4, true);
            WriteLiteral("\r\n\r\n");
            EndContext();
            BeginContext(663, 91, true);
            WriteLiteral("\r\n<section>\r\n    <label class=\"label\">Options</label>\r\n    <label class=\"select\">\r\n        ");
            EndContext();
            BeginContext(755, 157, false);
#line 38 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
   Write(Html.DropDownListFor(m => m.MFAViewModel.SelectedOption, Model.MFAViewModel.Options, new { @class = "input-sm", id = "cboOptions", name = "SelectedOption" }));

#line default
#line hidden
            EndContext();
            BeginContext(912, 83, true);
            WriteLiteral("\r\n        <i></i>\r\n    </label>\r\n</section>\r\n\r\n<section>\r\n    <label class=\"label\">");
            EndContext();
            BeginContext(996, 25, false);
#line 43 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                     Write(VGStringResource.Username);

#line default
#line hidden
            EndContext();
            BeginContext(1021, 93, true);
            WriteLiteral("</label>\r\n    <label class=\"input\">\r\n        <i class=\"icon-append fa fa-user\"></i>\r\n        ");
            EndContext();
            BeginContext(1115, 93, false);
#line 45 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
   Write(Html.TextBoxFor( m => m.MFAViewModel.MFAUsername, new { id = "mfaUserId", placeholder = "Username" }));

#line default
#line hidden
            EndContext();
            BeginContext(1208, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(1269, 86, true);
            WriteLiteral("        <b class=\"tooltip tooltip-top-right\"><i class=\"fa fa-user txt-color-teal\"></i>");
            EndContext();
            BeginContext(1356, 36, false);
#line 48 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                                                                                 Write(VGStringResource.PleaseEnterUsername);

#line default
#line hidden
            EndContext();
            BeginContext(1392, 146, true);
            WriteLiteral("</b>\r\n    </label>\r\n</section>\r\n\r\n\r\n<section id=\"divOTP\" style=\"display:none;\">\r\n    <label class=\"label\">OTP</label>\r\n    <label class=\"input\">\r\n");
            EndContext();
            BeginContext(1590, 8, true);
            WriteLiteral("        ");
            EndContext();
            BeginContext(1599, 104, false);
#line 55 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
   Write(Html.TextBoxFor(m => m.MFAViewModel.MFASecureCode, new { id = "MFASecureCode", placeholder = "MFASecureCode" }));

#line default
#line hidden
            EndContext();
            BeginContext(1703, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(1764, 86, true);
            WriteLiteral("        <b class=\"tooltip tooltip-top-right\"><i class=\"fa fa-user txt-color-teal\"></i>");
            EndContext();
            BeginContext(1851, 41, false);
#line 58 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                                                                                 Write(VGStringResource.PleaseEnterMFASecureCode);

#line default
#line hidden
            EndContext();
            BeginContext(1892, 1845, true);
            WriteLiteral(@"</b>
    </label>
</section>
<section id=""sectionTimeout"" style=""display: none; align-content: center"">
    <label class=""control-label"" id=""lblTimeout"" style=""display: block; margin-left:130px;""></label>
</section>

<script type=""text/javascript"">
        $(document).ready(function () {
               /* debugger;*/
                OnMFAOptionsChange();
        });


        $(""#mfaUserId"").change(function () {
                if ($(""#mfaUserId"").val().trim() == '') {
                    $(""#btnSendOTP"").attr(""disabled"", true);
                    $(""#btnSendLink"").attr(""disabled"", true);
                }
                else {
                    $(""#btnSendOTP"").attr(""disabled"", false);
                    $(""#btnSendLink"").attr(""disabled"", false);
                }
        });

        function showPage() {
          document.getElementById(""loader"").style.display = ""none"";
          document.getElementById(""main"").style.display = ""block"";
        }
        function showWaiti");
            WriteLiteral(@"ng() {
          document.getElementById(""loader"").style.display = ""none"";
          document.getElementById(""main"").style.display = ""block"";
    }


    var flagStopTimer = false;       // Global scope

        function ProgressCountdown(timeleft, textlbl, isotp) {
      return new Promise((resolve, reject) => {
        var countdownTimer = setInterval(() => {
          timeleft--;


          //document.getElementById(bar).value = timeleft;
            document.getElementById(textlbl.id).textContent = 'Seconds: ' + timeleft;

            if (flagStopTimer) {
                /*debugger;*/
                clearInterval(countdownTimer);
                document.getElementById(textlbl.id).textContent = '';
                resolve(true);
            }


          if ($('#action').val()=='");
            EndContext();
            BeginContext(3738, 19, false);
#line 179 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                              Write(VGMFAActions.CancelOTP);

#line default
#line hidden
            EndContext();
            BeginContext(3757, 27, true);
            WriteLiteral("' ||  $('#action').val()=='");
            EndContext();
            BeginContext(3785, 20, false);
#line 179 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                            Write(VGMFAActions.CancelLink);

#line default
#line hidden
            EndContext();
            BeginContext(3805, 848, true);
            WriteLiteral(@"') {
              clearInterval(countdownTimer);
              document.getElementById(textlbl.id).textContent = '';
              resolve(true);
          }


          if (timeleft <= 0 ) {
              //debugger;

            clearInterval(countdownTimer);
            document.getElementById(textlbl.id).textContent = '';
            resolve(true);
            if (isotp)
            {
                OnCancelOTPClick();
            }
            else
            {
                OnCancelLinkClick();
            }
          }
        }, 1000);
      });
    }



            $(""#cboOptions"").change(function () {
                OnMFAOptionsChange();
            });




    function OnSendOTPClick() {

        /*debugger;*/
        HideValidationErrorSummary();
                $('#action').val('");
            EndContext();
            BeginContext(4654, 17, false);
#line 211 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                             Write(VGMFAActions.SendOTP);

#line default
#line hidden
            EndContext();
            BeginContext(4671, 322, true);
            WriteLiteral("\');\r\n\r\n                CallSendOTP();\r\n            }\r\n    function OnCancelOTPClick() {\r\n        HideValidationErrorSummary();\r\n                /*debugger;*/\r\n                $(\"#cboOptions\").prop(\"disabled\", false);\r\n                $(\"#cboAuthenticationMode\").prop(\"disabled\", false);\r\n                $(\'#action\').val(\'");
            EndContext();
            BeginContext(4994, 19, false);
#line 217 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                      Write(VGMFAActions.CancelOTP);

#line default
#line hidden
            EndContext();
            BeginContext(5013, 820, true);
            WriteLiteral(@"');
                $(""#lblTimeout"").val('');
                //lblTimeout
               /* $(""#sectionTimeout"").hide();*/
                $(""#divOTP"").hide();
                $(""#MFASecureCode"").val('');
                $(""#mfaUserId"").attr(""readonly"", false);

                $(""#btnSendOTP"").show();
                $(""#btnSendOTP"").prop(""disabled"", false);

                $(""#btnCancelOTP"").hide();
                $(""#btnCancelOTP"").prop(""disabled"", true);

                $(""#btnOTPAuthentication"").hide();
                $(""#btnLogin"").hide();
                $(""#btnLogin"").prop(""disabled"", true);

                var loginViewModel = $('#login-form').serialize();
                $.ajax(
                        {
                        type: ""POST"",
                        url: '");
            EndContext();
            BeginContext(5834, 34, false);
#line 239 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                         Write(Url.Action("CancelOTP", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(5868, 356, true);
            WriteLiteral(@"',
                        dataType: 'json',
                        data:  loginViewModel
                    });
                //stopTimer(result.OTPExpirationTime, lblTimeout);
            }
            function OnSendLinkClick() {
                /*debugger;*/
                HideValidationErrorSummary();
                $('#action').val('");
            EndContext();
            BeginContext(6225, 18, false);
#line 251 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                             Write(VGMFAActions.SendLink);

#line default
#line hidden
            EndContext();
            BeginContext(6243, 257, true);
            WriteLiteral(@"');


                $(""#mfaUserId"").attr(""readonly"", true);
                $(""#cboOptions"").prop(""disabled"", true);
                $(""#cboAuthenticationMode"").prop(""disabled"", true);
                //showWaiting();
                 //startTimer(");
            EndContext();
            BeginContext(6501, 62, false);
#line 257 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                      Write(Model.MFAViewModel.ConfigurationInformation.LinkExpirationTime);

#line default
#line hidden
            EndContext();
            BeginContext(6563, 255, true);
            WriteLiteral(@", lblTimeout);
                CallSendLink();
            }
    function OnCancelLinkClick() {
                HideValidationErrorSummary();
               /* debugger;*/
                $(""#lblTimeout"").val('');
                $('#action').val('");
            EndContext();
            BeginContext(6819, 20, false);
#line 265 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                             Write(VGMFAActions.CancelLink);

#line default
#line hidden
            EndContext();
            BeginContext(6839, 594, true);
            WriteLiteral(@"');
                $(""#mfaUserId"").attr(""readonly"", false);

                $(""#btnSendLink"").prop(""disabled"", false);
                $(""#btnSendLink"").show();
                $(""#btnCancelLink"").prop(""disabled"", true);
                $(""#btnCancelLink"").hide();

                $(""#cboOptions"").prop(""disabled"", false);
                $(""#cboAuthenticationMode"").prop(""disabled"", false);
                var loginViewModel = $('#login-form').serialize();
                $.ajax(
                        {
                        type: ""POST"",
                        url: '");
            EndContext();
            BeginContext(7434, 35, false);
#line 279 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                         Write(Url.Action("CancelLink", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(7469, 695, true);
            WriteLiteral(@"',
                        dataType: 'json',
                        data:  loginViewModel
                    });
                //stopTimer("""", lblTimeout);
            }


            function OnMFAOptionsChange() {
              /*  debugger;*/

                    $(""#mfaUserId"").val('');
                    $(""#selectedOption_hidden"").val($(""#cboOptions"").val());

                    $(""#btnCancelOTP"").prop(""disabled"", true);
                    $(""#btnSendOTP"").prop(""disabled"", true);
                    $(""#btnSendLink"").prop(""disabled"", true);
                    $(""#btnCancelLink"").prop(""disabled"", true);
                    if (( $(""#cboOptions"").val() == '");
            EndContext();
            BeginContext(8165, 19, false);
#line 298 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                Write(VGMFALoginFields.SMS);

#line default
#line hidden
            EndContext();
            BeginContext(8184, 32, true);
            WriteLiteral("\' || $(\"#cboOptions\").val() == \'");
            EndContext();
            BeginContext(8217, 21, false);
#line 298 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                                                 Write(VGMFALoginFields.Email);

#line default
#line hidden
            EndContext();
            BeginContext(8238, 1298, true);
            WriteLiteral(@"') )
                    {
                            $(""#btnSendOTP"").show();
                        $(""#btnCancelOTP"").hide();
                            $(""#btnSendLink"").hide();
                        $(""#btnCancelLink"").hide();

                        $(""#btnOTPAuthentication"").hide();
                        $(""#Username"").attr(""disabled"", false);

                            //$(""#btnLogin"").prop(""disabled"", true);
                    }
                    else
                    {
                            $(""#btnSendOTP"").hide();
                            $(""#btnCancelOTP"").hide();
                            $(""#btnSendLink"").show();
                        $(""#btnCancelLink"").hide();

                        $(""#btnOTPAuthentication"").hide();
                        $(""#Username"").attr(""disabled"", false);
                    }
    }

     function CallOTPAuthentication() {
                 /*debugger;*/
                 //flagStopTimer = false;
                 ");
            WriteLiteral(@"var loginViewModel = $('#login-form').serialize();
                 /*$(""#sectionTimeout"").show();*/
                 /*waitingDialog.show();*/

                    $.ajax(
                        {
                        type: ""POST"",
                        url: '");
            EndContext();
            BeginContext(9537, 30, false);
#line 334 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                         Write(Url.Action("Login", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(9567, 1433, true);
            WriteLiteral(@"',
                        dataType: 'json',
                        data:  loginViewModel ,
                            success: function (arg)
                            {
                                //waitingDialog.hide();
                               /* debugger;*/
                                if (arg.result==true)
                                {
                                    ///debugger;
                                    if (arg.isGroupRoleSelection) {
                                        var strReturnUrl = arg.returnUrl;
                                        //$.ajax({
                                        //    type: 'Get',
                                        //    url: ""ShowGroupSelectionFromAuthorizeEndpoint"",
                                        //    data: { returnUrl: strReturnUrl }, //pass data1 to second request
                                        //    dataType: 'json'
                                        //});
                         ");
            WriteLiteral(@"               //return;
                                        /*var strReturnUrl = arg.returnUrl;*/
                                        //window.location.href = ""ShowGroupSelectionFromAuthorizeEndpoint?returnUrl="" + strReturnUrl;
                                        window.location.replace(""ShowGroupSelectionFromAuthorizeEndpoint"" + location.search);
                                        
");
            EndContext();
            BeginContext(11156, 246, true);
            WriteLiteral("                                    }\r\n                                    else {\r\n                                        if (arg.returnUrl === null || arg.returnUrl === \"\") {\r\n                                            window.location.href = \'");
            EndContext();
            BeginContext(11403, 34, false);
#line 364 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                            Write(Url.Action("Dashboard", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(11437, 479, true);
            WriteLiteral(@"';
                                        }
                                        else {
                                            window.location.href = arg.returnUrl;
                                        }
                                    }
                                }
                                else
                                {
                                   //debugger;
                                    if ($('#action').val() != '");
            EndContext();
            BeginContext(11917, 19, false);
#line 372 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                 Write(VGMFAActions.CancelOTP);

#line default
#line hidden
            EndContext();
            BeginContext(11936, 2641, true);
            WriteLiteral(@"' && arg.errorMessage != '') {
                                        ShowValidationSummaryError(arg.errorMessage);
                                    }

                                    flagStopTimer = true;
                                    $(""#sectionTimeout"").hide();
                                    $(""#mfaUserId"").attr(""readonly"", false);
                                    $(""#cboOptions"").prop(""disabled"", false);
                                    $(""#cboAuthenticationMode"").prop(""disabled"", false);
                                    $(""#divOTP"").hide();
                                    $('#MFASecureCode').val('');
                                    $(""#lblTimeout"").val('');
                                    $(""#btnSendOTP"").prop(""disabled"", false);
                                    $(""#btnSendOTP"").show();
                                    $(""#btnCancelOTP"").prop(""disabled"", true);
                                    $(""#btnCancelOTP"").hide();

                  ");
            WriteLiteral(@"                  $(""#btnOTPAuthentication"").hide();
                                    //alert(data.data);
                                }
                            },
                            error: function (err) {
                                //debugger;
                                flagStopTimer = true;
                                $(""#sectionTimeout"").hide();
                                $(""#mfaUserId"").attr(""readonly"", false);
                                $(""#cboOptions"").prop(""disabled"", false);
                                $(""#cboAuthenticationMode"").prop(""disabled"", false);
                                $(""#divOTP"").hide();
                                $('#MFASecureCode').val('');
                                $(""#lblTimeout"").val('');
                                $(""#btnSendOTP"").prop(""disabled"", false);
                                $(""#btnSendOTP"").show();
                                $(""#btnCancelOTP"").prop(""disabled"", true);
           ");
            WriteLiteral(@"                     $(""#btnCancelOTP"").hide();
                                $(""#btnOTPAuthentication"").hide();
                                    }
                    });

            }

             function CallSendOTP() {
                 //debugger;
                 flagStopTimer = false;
                 var loginViewModel = $('#login-form').serialize();
                 $(""#sectionTimeout"").show();
                 waitingDialog.show();

                    $.ajax(
                        {
                        type: ""POST"",
                        url: '");
            EndContext();
            BeginContext(14578, 32, false);
#line 441 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                         Write(Url.Action("SendOTP", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(14610, 625, true);
            WriteLiteral(@"',
                        dataType: 'json',
                        data:  loginViewModel ,
                            success: function (data)
                            {
                                waitingDialog.hide();
                                /*debugger;*/
                                if(data.result==true)
                                {

                                    //alert(data.data);

                                    //var result = JSON.parse(data.data);
                                    //console.log(result);

                                    ProgressCountdown(");
            EndContext();
            BeginContext(15236, 61, false);
#line 464 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                  Write(Model.MFAViewModel.ConfigurationInformation.OTPExpirationTime);

#line default
#line hidden
            EndContext();
            BeginContext(15297, 3675, true);
            WriteLiteral(@", lblTimeout, true);

                                    $(""#btnSendOTP"").attr(""disabled"", true);
                                    $(""#btnSendOTP"").hide();

                                    $(""#btnCancelOTP"").attr(""disabled"", false);
                                    $(""#btnCancelOTP"").show();

                                    $(""#divOTP"").show();
                                    $(""#mfaUserId"").attr(""readonly"", true);
                                    $(""#cboOptions"").prop(""disabled"", true);
                                    $(""#cboAuthenticationMode"").prop(""disabled"", true);
                                    //$(""#btnLogin"").show();
                                    $(""#btnOTPAuthentication"").show();
                                    $(""#btnLogin"").prop(""disabled"", false);


                                }
                                else
                                {
                                    ShowValidationSummaryError(data.message);
       ");
            WriteLiteral(@"                             waitingDialog.hide();
                                    flagStopTimer = true;
                                    $(""#mfaUserId"").attr(""readonly"", false);
                                    $(""#btnSendOTP"").show();
                                    $(""#btnSendOTP"").attr(""disabled"", false);
                                    $(""#btnCancelOTP"").attr(""disabled"", true);
                                    $(""#btnCancelOTP"").hide();
                                    $(""#btnLogin"").hide();
                                    $(""#btnOTPAuthentication"").hide();
                                    $(""#btnLogin"").prop(""disabled"", true);
                                    //alert(data.data);
                                }
                            },
                            error: function (err) {
                                waitingDialog.hide();
                                //alert(err);
                                ShowValidationSummaryError(err");
            WriteLiteral(@");
                                $(""#mfaUserId"").attr(""readonly"", false);
                                flagStopTimer = true;
                                $(""#btnSendOTP"").attr(""disabled"", false);
                                $(""#btnSendOTP"").show();
                                $(""#btnCancelOTP"").attr(""disabled"", true);
                                $(""#btnCancelOTP"").hide();
                                $(""#btnOTPAuthentication"").hide();
                                $(""#btnLogin"").hide();
                                $(""#btnLogin"").prop(""disabled"", true);
                                    }
                    });

                    //window.onload = function () {
            //    var fiveMinutes = 60 * 5,
            //        display = document.querySelector('#time');
            //    startTimer(fiveMinutes, display);
            //};

            }
             function CallSendLink() {
                   /* debugger;*/

                 flagStopTimer ");
            WriteLiteral(@"= false;
                 var loginViewModel = $('#login-form').serialize();
                 //waitingDialog.show();
                 $(""#sectionTimeout"").show();
                 $(""#mfaUserId"").attr(""readonly"", true);
                 $(""#cboOptions"").prop(""disabled"", true);
                 $(""#cboAuthenticationMode"").prop(""disabled"", true);
                 $(""#btnSendLink"").prop(""disabled"", true);
                 $(""#btnSendLink"").hide();
                 $(""#btnCancelLink"").prop(""disabled"", false);
                 $(""#btnCancelLink"").show();
                 ProgressCountdown(");
            EndContext();
            BeginContext(18973, 62, false);
#line 573 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                              Write(Model.MFAViewModel.ConfigurationInformation.LinkExpirationTime);

#line default
#line hidden
            EndContext();
            BeginContext(19035, 148, true);
            WriteLiteral(@", lblTimeout, false);
                    $.ajax(
                        {
                        type: ""POST"",
                        url: '");
            EndContext();
            BeginContext(19184, 30, false);
#line 579 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                         Write(Url.Action("Login", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(19214, 533, true);
            WriteLiteral(@"',
                        dataType: 'json',
                        data:  loginViewModel ,
                            success: function (data)
                            {
                                /*debugger;*/
                                //waitingDialog.hide();
                                if(data.result==true)
                                {
                                    if (data.returnUrl === null ||  data.returnUrl === """") {
                                        window.location.href = '");
            EndContext();
            BeginContext(19748, 34, false);
#line 588 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                            Write(Url.Action("Dashboard", "Account"));

#line default
#line hidden
            EndContext();
            BeginContext(19782, 428, true);
            WriteLiteral(@"';
                                    }
                                    else {
                                        window.location.href = data.returnUrl;
                                    }
                                }
                                else
                                {
                                   /* debugger;*/
                                    if ($('#action').val() != '");
            EndContext();
            BeginContext(20211, 20, false);
#line 597 "k:\vg_5_1\visualguard\appsrc\visualguardwebsecuritymanagementtools\VGIdentityServer\Views\Account\_MFALogin.cshtml"
                                                                 Write(VGMFAActions.CancelLink);

#line default
#line hidden
            EndContext();
            BeginContext(20231, 5292, true);
            WriteLiteral(@"' && data.errorMessage != '') {
                                        ShowValidationSummaryError(data.errorMessage);
                                    }

                                    flagStopTimer = true;
                                    $(""#mfaUserId"").attr(""readonly"", false);
                                    $(""#cboOptions"").prop(""disabled"", false);
                                    $(""#cboAuthenticationMode"").prop(""disabled"", false);

                                    $(""#lblTimeout"").val('');
                                    $(""#btnSendLink"").prop(""disabled"", false);
                                    $(""#btnSendLink"").show();
                                    $(""#btnCancelLink"").prop(""disabled"", true);
                                    $(""#btnCancelLink"").hide();
                                    //alert(data.data);
                                }
                            },
                            error: function (err) {
                        ");
            WriteLiteral(@"        //alert(err);
                                flagStopTimer = true;
                                ShowValidationSummaryError(err);
                                $(""#mfaUserId"").attr(""readonly"", false);
                                $(""#cboOptions"").prop(""disabled"", false);
                                $(""#cboAuthenticationMode"").prop(""disabled"", false);
                                //clearTimeout();
                                $(""#lblTimeout"").val('');
                                $(""#btnSendLink"").prop(""disabled"", false);
                                $(""#btnSendLink"").show();
                                $(""#btnCancelLink"").prop(""disabled"", true);
                                $(""#btnCancelLink"").hide();
                                    }
                    });


            }

var waitingDialog = waitingDialog || (function ($) {
    'use strict';

    // Creating modal dialog's DOM
    var $dialog = $(
        '<div id=""ModalWaitingDialog"" class=");
            WriteLiteral(@"""modal fade"" data-backdrop=""static"" data-keyboard=""false"" tabindex=""-1"" role=""dialog"" aria-hidden=""true"" style=""padding-top:15%; overflow-y:visible;"">' +
        '<div class=""modal-waiting-dialog modal-dialog modal-m"">' +
        '<div class=""modal-content"">' +
        '<div class=""modal-header""><h3 style=""margin:0;""></h3></div>' +
        '<div class=""modal-body"">' +
        '<div class=""progress progress-striped active"" style=""margin-bottom:0;""><div class=""progress-bar"" style=""width: 100%""></div></div>' +
        '</div>' +
        '</div></div></div>');

    return {

        show: function (message, options) {
            // Assigning defaults
            if (typeof options === 'undefined') {
                options = {};
            }
            if (typeof message === 'undefined') {
                message = 'Please Wait...';
            }
            var settings = $.extend({
                dialogSize: 'm',
                progressType: '',
                onHide: null // This ca");
            WriteLiteral(@"llback runs after the dialog was hidden
            }, options);

            // Configuring dialog
            $dialog.find('.modal-waiting-dialog').attr('class', 'modal-waiting-dialog modal-dialog').addClass('modal-' + settings.dialogSize);
            $dialog.find('.progress-bar').attr('class', 'progress-bar');
            if (settings.progressType) {
                $dialog.find('.progress-bar').addClass('progress-bar-' + settings.progressType);
            }
            $dialog.find('h3').text(message);
            // Adding callbacks
            if (typeof settings.onHide === 'function') {
                $dialog.off('hidden.bs.modal').on('hidden.bs.modal', function (e) {
                    settings.onHide.call($dialog);
                });
            }
            // Opening dialog
            $dialog.modal();
        },
        /**
         * Closes dialog
         */
        hide: function () {
            $dialog.modal('hide');
        }
    };

    })(jQuery);

    fu");
            WriteLiteral(@"nction stopTimer(duration, display) {
        /*debugger;*/
        clearInterval(func);
        display.textContent = """";
    }
    function startTimer(duration, display) {
        var start = Date.now(),
            diff,
            minutes,
            seconds;

        function timer() {
            // get the number of seconds that have elapsed since
            // startTimer() was called
            diff = duration - (((Date.now() - start) / 1000) | 0);

            // does the same job as parseInt truncates the float
            minutes = (diff / 60) | 0;
            seconds = (diff % 60) | 0;

            minutes = minutes < 10 ? ""0"" + minutes : minutes;
            seconds = seconds < 10 ? ""0"" + seconds : seconds;

            display.textContent = minutes + "":"" + seconds;

            if (diff <= 0) {
                // add one second so that the count down starts at the full duration
                // example 05:00 not 04:59
                start = Date.now() + 1000;
");
            WriteLiteral(@"            }
        };

        // we don't want to wait a full second before the timer starts
        timer();
        setInterval(timer, 1000);
    }
</script>
");
            EndContext();
        }
        #pragma warning restore 1998
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<VGStringResource> Localizer { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Account.LoginViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
