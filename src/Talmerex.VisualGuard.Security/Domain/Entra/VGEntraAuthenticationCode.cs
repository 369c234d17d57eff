namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// Represents the error codes returned by the AzureActive Directory library. These values were taken from the below link which maintains a list of all known error
    /// codes https://docs.microsoft.com/en-us/azure/active-directory/develop/reference-aadsts-error-codes.
    /// </summary>
    public enum VGEntraAuthenticationCode : int
    {
        /// <summary>
        /// No error code or unknown error code is set.
        /// </summary>
        None = 0,

        /// <summary>
        /// (AADSTS10000) This scenario is not supported.
        /// The message Internal indicates We detected more than one user object matching the request of login. This is a flavor or scenario where this needs to be received
        /// which is Duplicate Email Address
        /// </summary>
        DuplicateEmailAddress = 1,

        /// <summary>
        /// (AADSTS50055): The password is expired.
        /// </summary>
        PasswordExpired = 50055,

        /// <summary>
        /// (AADSTS65001): The user or administrator has not consented to use the application with ID
        /// Send an interactive authorize request for this user and resource.
        /// To obtain the client ID, please do the following:
        /// 1. In the Azure portal, click Azure Active Directory, click App registrations, and select your application.
        /// 2. On the app's Overview page, copy the value of Application ID.
        /// This code is thrown immediately after authentication in a delegation scenario, and we are displaying this closing user interface to the user at that time.
        /// </summary>
        AdminConsentRequired = 65001,

        /// <summary>
        /// (AADSTS50126) Invalid username or password
        /// </summary>
        InvalidUserNamePassword = 50126,
        
        /// <summary>
        /// Account is disabled or blocked for various reasons such as account requires admin activation, account blocked due to suspicious activity, invalid login due to,
        /// incorrect login, incorrect password, login with phone passback authentication, etc,
        /// To resolve this error, note that Azure AD users should not typically be blocked from signing-in. However if this does happen, the resolution steps are (depending on the code):
        /// - AADSTS50057 - The user is disabled. Please contact your administrator.
        /// </summary>
        UserAccountDisabled = 50057,

        /// <summary>
        /// This code can occur if your request has errors.
        /// The error is often that the value supplied for redirect_uri isn't configured in the app object registration.
        /// For the implicit flow, it's AADSTS700016.
        /// To resolve this error, use the Azure portal to determine whether the app supports accessing consumer accounts.
        /// To help determine if there are errors in the app registration, use the application manifest editor.
        /// </summary>
        InvalidClientId = 700016,

        /// <summary>
        /// The most common reason for this error is that the client application has not been added to the users tenant.
        /// You may need to add the application to the users tenant by using the admin consent endpoint for a tenant administrator's consent.
        /// Admin apps that have successfully worked against this application's clientId may have previously consented to the application with full admin consent.
        /// Developers should ensure that the website is being served from an origin explicitly listed as a reply_url on the application in Azure AD or redirect your users to an URL
        /// that is in the application's approved reply_url list.
        /// The error also may occur if the service cannot obtain the signing keys to validate the Open ID Connect tokens issued by Azure AD. This error may be caused by proxy servers
        /// or client hosts blocking communication to Microsoft services.
        /// </summary>
        UnAuthorizedClient = 700038,

        /// <summary>
        /// This code appears when using the common endpoint to sign in users with a tenant id and an account's email
        /// </summary>
        InvalidTenantId = 90002,

        /// <summary>
        /// The client secret you provided does not match the one configured in the app. Find the correct client secret in the Azure Portal.
        /// </summary>
        InvalidClientSecret = 7000215,

        /// <summary>
        /// This error occurs when an application is performing the Resource Owner Password Credential flow, but has not marked the app as a public client.<br/>
        /// To resolve this error, use the Azure portal to determine whether the app is performing the Resource Owner Password Credential flow.<br/>
        /// 1) Sign in to Azure portal as an administrator.<br/>
        /// 2) Click Active Directory and navigate to your directory.<br/>
        /// 3) Click the Applications tab and the application you want to configure.<br/>
        /// 4) Click the Manage Manifest button in the drawer, and download the manifest file.<br/>
        /// 5) Open the manifest file with a text editor.<br/>
        /// 6) Search for AllowPublicClient; the value is either null or false.<br/>
        /// 7) Change this to true to mark the application as a mobile app.
        /// </summary>
        PublicClientFlowsRequired = 7000218,

        /// <summary>
        /// This error is indicated in the response when the client secret provided to get access token has expired
        /// </summary>
        ClientSecretExpired = 7000222
    }
}
