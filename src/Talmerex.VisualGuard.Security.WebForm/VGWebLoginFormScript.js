/* Client functions of VGWebLoginForm (part 028), written from the calls the control emits:
   validators CheckSpecialCharacters / CheckWindowsUser, the callback handlers clientResponse /
   ErrorFunction, and SetAuthenticationDisplay after a failed sign-in. */
function CheckSpecialCharacters(source, args) {
    // a user name may not hold the characters used as separators in VisualGuard names
    args.IsValid = !/[<>"|]/.test(args.Value);
}

function CheckWindowsUser(source, args) {
    // a Windows account is written DOMAIN\user or user@domain
    var value = args.Value || "";
    args.IsValid = value.length === 0 || /^[^\\@]+\\[^\\@]+$/.test(value) || /^[^\\@]+@[^\\@]+$/.test(value);
}

function SetAuthenticationDisplay() {
    // the ADFS server list is shown only while "Identity Federation" is the chosen mode
    var list = jQuery("select[id$='ddlAuthentication']");
    var panel = jQuery("[id$='pnlVGWebLoginADFSServer']");
    if (list.length === 0 || panel.length === 0) return;
    var text = list.find("option:selected").text();
    if (text === "Identity Federation") panel.show(); else panel.hide();
}

function clientResponse(result, context) {
    SetAuthenticationDisplay();
}

function ErrorFunction(message, context) {
    jQuery("[id$='lblMessage']").text(message);
}

jQuery(function () { SetAuthenticationDisplay(); });
