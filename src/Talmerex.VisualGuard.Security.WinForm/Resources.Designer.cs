namespace Talmerex.VisualGuard.Security.WinForm {
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str pour régénérer votre fichier .Designer.cs.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talmerex.VisualGuard.Security.WinForm.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _018_email_unread {
            get {
                object obj = ResourceManager.GetObject("_018_email_unread", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _049_clock {
            get {
                object obj = ResourceManager.GetObject("_049_clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _081_message {
            get {
                object obj = ResourceManager.GetObject("_081_message", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _802_timer {
            get {
                object obj = ResourceManager.GetObject("_802_timer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, we could not find an email associated with your account..
        /// </summary>
        public static string CouldNotFindEmailForUser {
            get {
                return ResourceManager.GetString("CouldNotFindEmailForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, we could not find a mobile number associated with your account..
        /// </summary>
        public static string CouldNotFindMobileForUser {
            get {
                return ResourceManager.GetString("CouldNotFindMobileForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, there was a problem while executing the custom provider you configured..
        /// </summary>
        public static string CustomProviderError {
            get {
                return ResourceManager.GetString("CustomProviderError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your admin forgot to set up enrollment URL for your enterprise. Please contact your admin..
        /// </summary>
        public static string EnrollmentUrlIsEmpty {
            get {
                return ResourceManager.GetString("EnrollmentUrlIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, your enrollmentUrl is not reachable or not in the correct format. Please contact your admin..
        /// </summary>
        public static string EnrollmentUrlNotReachable {
            get {
                return ResourceManager.GetString("EnrollmentUrlNotReachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à There was a problem with the authentication request. Please try again or contact your admin..
        /// </summary>
        public static string ErrorOccuredInLinkAuthentication {
            get {
                return ResourceManager.GetString("ErrorOccuredInLinkAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, there was an error occurred during MFA authentication Please contact your admin..
        /// </summary>
        public static string ErrorOccuredInOTPAuthentication {
            get {
                return ResourceManager.GetString("ErrorOccuredInOTPAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid OTP. Please try again..
        /// </summary>
        public static string InvalidSecureCode {
            get {
                return ResourceManager.GetString("InvalidSecureCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid user..
        /// </summary>
        public static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid username or OTP..
        /// </summary>
        public static string InvalidUsernameOrSecureCode {
            get {
                return ResourceManager.GetString("InvalidUsernameOrSecureCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, login link has expired..
        /// </summary>
        public static string LinkTimedOut {
            get {
                return ResourceManager.GetString("LinkTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login link has been sent to &lt;b&gt;&lt;% email %&gt;&lt;/b&gt;..
        /// </summary>
        public static string LinkViaEmail {
            get {
                return ResourceManager.GetString("LinkViaEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login link has been sent to &lt;b&gt;&lt;% mobile %&gt;&lt;/b&gt;..
        /// </summary>
        public static string LinkViaSMS {
            get {
                return ResourceManager.GetString("LinkViaSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MFA Authentication.
        /// </summary>
        public static string MFAAuthentication {
            get {
                return ResourceManager.GetString("MFAAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MFA Authentication Failed..
        /// </summary>
        public static string MFAAuthenticationFailedForSomeReason {
            get {
                return ResourceManager.GetString("MFAAuthenticationFailedForSomeReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Microsoft Authenticator.
        /// </summary>
        public static string MicrosoftAuthenticator {
            get {
                return ResourceManager.GetString("MicrosoftAuthenticator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Operation was cancelled. Please re-authenticate..
        /// </summary>
        public static string OperationCanceledReAuthenticate {
            get {
                return ResourceManager.GetString("OperationCanceledReAuthenticate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, OTP has expired..
        /// </summary>
        public static string OTPTimedOut {
            get {
                return ResourceManager.GetString("OTPTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OTP has been sent to &lt;b&gt;&lt;% email %&gt;&lt;/b&gt;..
        /// </summary>
        public static string OTPViaEmail {
            get {
                return ResourceManager.GetString("OTPViaEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OTP has been sent to &lt;b&gt;&lt;% mobile %&gt;&lt;/b&gt;..
        /// </summary>
        public static string OTPViaSMS {
            get {
                return ResourceManager.GetString("OTPViaSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passwordless Authentication.
        /// </summary>
        public static string PasswordlessAuthentication {
            get {
                return ResourceManager.GetString("PasswordlessAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}Password can&apos;t exceed 128 characters..
        /// </summary>
        public static string PasswordTrimMessage {
            get {
                return ResourceManager.GetString("PasswordTrimMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please enter the OTP generated by the Microsoft authenticator.
        /// </summary>
        public static string PleaseEnterOTPMicrosoft {
            get {
                return ResourceManager.GetString("PleaseEnterOTPMicrosoft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Request Id in empty. Please contact your admin..
        /// </summary>
        public static string RequestIdIsEmpty {
            get {
                return ResourceManager.GetString("RequestIdIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Secure code is required for MFA..
        /// </summary>
        public static string SecureCodeRequired {
            get {
                return ResourceManager.GetString("SecureCodeRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Direct MFA is enabled, please select a valid preference..
        /// </summary>
        public static string SelectValidMFAPreference {
            get {
                return ResourceManager.GetString("SelectValidMFAPreference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, there was a problem while sending OTP or Link. Please try again..
        /// </summary>
        public static string SendingLinkOTPRequestFailed {
            get {
                return ResourceManager.GetString("SendingLinkOTPRequestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, there was a problem while sending Link. Please try again..
        /// </summary>
        public static string SendingLinkrequestFailed {
            get {
                return ResourceManager.GetString("SendingLinkrequestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, there was a problem while sending OTP. Please try again..
        /// </summary>
        public static string SendingOTPRequestFailed {
            get {
                return ResourceManager.GetString("SendingOTPRequestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Send MFA via.
        /// </summary>
        public static string SendMFAPreferenceItem {
            get {
                return ResourceManager.GetString("SendMFAPreferenceItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use authenticator application.
        /// </summary>
        public static string SendMFAPreferenceItemForTOTP {
            get {
                return ResourceManager.GetString("SendMFAPreferenceItemForTOTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please select a preference to send MFA.
        /// </summary>
        public static string SentMFAPreferenceItem {
            get {
                return ResourceManager.GetString("SentMFAPreferenceItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap totp_24 {
            get {
                object obj = ResourceManager.GetObject("totp_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap totp_32 {
            get {
                object obj = ResourceManager.GetObject("totp_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, your account has been disabled. Please work with your admin to enable your account..
        /// </summary>
        public static string UserAccountDisabled {
            get {
                return ResourceManager.GetString("UserAccountDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à We found duplicate email. Please ensure unique email exists to login..
        /// </summary>
        public static string UserAccountDuplicateEmail {
            get {
                return ResourceManager.GetString("UserAccountDuplicateEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, your account has been expired. Please work with your admin to renew the account..
        /// </summary>
        public static string UserAccountExpired {
            get {
                return ResourceManager.GetString("UserAccountExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, your account has been locked due to multiple failed login attempts. Please work with your admin to unlock your account and then try again..
        /// </summary>
        public static string UserAccountLocked {
            get {
                return ResourceManager.GetString("UserAccountLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorry, your account is not approved. Please work with your admin to approve and unlock your account..
        /// </summary>
        public static string UserAccountUnApproved {
            get {
                return ResourceManager.GetString("UserAccountUnApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancelled.
        /// </summary>
        public static string UserProcessCancelled {
            get {
                return ResourceManager.GetString("UserProcessCancelled", resourceCulture);
            }
        }
    }
}
