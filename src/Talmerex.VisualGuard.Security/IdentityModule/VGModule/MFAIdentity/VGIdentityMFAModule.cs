using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Authentication;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.VGMFAService;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.VGMFAService.Entity.Authenticator;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.MFA;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// VGIdentityMFAModule class. This class implements the IVGAuthenticationModule interface. It provides the
    /// methods to perform the MFA Authentication process for a specified Credential.
    /// Also provides the methods update the principal in repository during MFA Authentication.
    /// </summary>
    internal sealed partial class VGIdentityMFAModule : VGIdentityModule,
                                                        VGIModuleCraftController,
                                                        VGIModuleRuntime,
                                                        VGIModuleConfigurationManager,
                                                        VGIModuleConfigurationValidation,
                                                        VGIIdentityModuleGetProfileAttributes,
                                                        VGIIdentityModuleCreateUser,
                                                        VGIIdentityModuleUpdateUser,
                                                        VGIIdentityModuleDeleteUser,
                                                        VGIIdentityModuleUserIdInformation,
                                                        VGIIdentityModuleUserCommentInformation,
                                                        VGIIdentityModuleUserTitleInformation,
                                                        VGIIdentityModuleUserFirstNameInformation,
                                                        VGIIdentityModuleUserLastNameInformation,
                                                        VGIIdentityModuleUserEmail,
                                                        VGIIdentityModuleUserNameInformation,
                                                        VGIIdentityModuleActivityDate,
                                                        VGIIdentityModuleLockingSystem,
                                                        VGIIdentityModuleApprovalSystem,
                                                        VGIIdentityModuleUserMobileNumber,
                                                        VGIModuleSetProfileSyncManager, 
                                                        VGIModuleGetProfileSyncManager
    {

        // Fixed identifier handed to the base constructor together with VGMFAModuleName; being
        // static readonly, every instance and every clone made by Clone shares the same value.
        internal static readonly Guid VGMFAModuleId = new Guid("00000000-6A0B-46A1-8A99-52026466D100");
        /// <summary>
        /// Module identifier.
        /// The value of this field is "VGMFA".
        /// </summary>
        public const string VGMFAModuleName = "VGMFA";
        // Lazily filled cache behind LinkMessageTemplateVariable; null or an empty array both mean
        // the keys have not been loaded yet.
        private string[] _strLinkMessageTemplateVariable;
        // Lazily filled cache behind OTPMessageTemplateVariable, with the same null-or-empty rule
        // as the link cache.
        private string[] _strOTPMessageTemplateVariable;
        /// <summary>
        /// Gets the Craft controller throw SetVGCraftController().
        /// </summary>
        private VGCraftController _controller;
        /// <summary>
        /// Gets the module configuration object throw SetModuleConfigurationObject().
        /// </summary>
        private VGIModuleConfigurationObject _moduleConfiguration;
        // Category name passed to every VGTrace call in this class; nameof keeps it in step if the
        // class is renamed.
        private string ClassName
        {
            get
            {
                return nameof(VGIdentityMFAModule);
            }
        }
        // Template keys reported by a fresh VGMFALinkRequest. ValidateConfiguration requires link
        // templates to contain at least one of them, and also uses them in its error text.
        private string[] LinkMessageTemplateVariable
        {
            get
            {
                // An empty array counts as not loaded, so if GetTemplateKey ever returns an empty
                // array, every access builds a new request object and asks again.
                if (_strLinkMessageTemplateVariable == null || _strLinkMessageTemplateVariable.Length == 0)
                {
                    _strLinkMessageTemplateVariable = new Talmerex.VisualGuard.Security.VGMFAService.Entity.VGMFALinkRequest().GetTemplateKey();
                }
                return _strLinkMessageTemplateVariable;
            }
        }
        // Template keys reported by a fresh VGMFAOTPRequest, loaded on first use;
        // ValidateConfiguration requires OTP templates to contain at least one of them.
        private string[] OTPMessageTemplateVariable
        {
            get
            {
                if (_strOTPMessageTemplateVariable == null || _strOTPMessageTemplateVariable.Length == 0)
                {
                    _strOTPMessageTemplateVariable = new Talmerex.VisualGuard.Security.VGMFAService.Entity.VGMFAOTPRequest().GetTemplateKey();
                }
                return _strOTPMessageTemplateVariable;
            }
        }

        // Outcome of one call to the MFA service. Execute produces it, SendRequest adds
        // UserCancellation, AuthenticateMFA maps it onto VGAuthenticationStatus flags, and
        // GetEnrollmentStatus maps it onto VGMFAEnrollmentStatus.
        internal enum MFARequestResponseStatus
        {
            /// <summary>
            /// No method in this class returns None; it is only the enum's default value.
            /// </summary>
            None = 0,
            /// <summary>
            /// Returned by Execute when the HTTP call answers with a non-success status code, or
            /// when a failed body has an AuthMode that is neither OTP nor Link.
            /// </summary>
            RequestFailed = 1,
            /// <summary>
            /// The HTTP call succeeded and the parsed body reported ResponseStatus.Success.
            /// </summary>
            RequestStatusSuccess = 2,
            /// <summary>
            /// A failed body for a Link request that was not a subscription error; AuthenticateMFA
            /// reports it as MFA_LinkTimeout.
            /// </summary>
            MFALinkTimeout = 3,
            /// <summary>
            /// A failed body for an OTP request that was not a subscription error;
            /// GetEnrollmentStatus turns it into OTPExpired, while the SendOTP branch of
            /// AuthenticateMFA falls into its generic CustomProviderError case.
            /// </summary>
            MFAOTPTimeout = 4,
            /// <summary>
            /// The failed body carried HttpStatusCode.ExpectationFailed; callers log it against the
            /// license serial and report LicenseError or InvalidSubscription.
            /// </summary>
            InvalidSubscription = 5,
            /// <summary>
            /// Only SendRequest returns this, when the HTTP call ends in a cancellation exception.
            /// </summary>
            UserCancellation=6
        }


        /// <summary>
        /// Gets the display name associated with the module.
        /// </summary>
        public override string DisplayName => "VG MFA Module";

        /// <summary>
        /// Gets the module version.
        /// </summary>
        public override Version Version => new Version(1, 0);

        /// <summary>
        /// Gets the description associated with the module.
        /// </summary>
        public override string Description => "This module manages a Multi Factor Authentication and Passwordless Authentication";
        /// <summary>
        /// Gets the global runtime object of VisualGuard.
        /// </summary>
        public VGSecurityRuntime Runtime { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is user id read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is user id read only; otherwise, <c>false</c>.
        /// </value>
        public bool UserIdIsReadOnly => true;

        /// <summary>
        /// Gets the comment maxlength.
        /// </summary>
        /// <value>
        /// The comment maxlength.
        /// </value>
        public int CommentMaxlength => 255;

        /// <summary>
        /// Gets a value indicating whether this instance is comment required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is comment required; otherwise, <c>false</c>.
        /// </value>
        public bool CommentIsRequired => false;

        /// <summary>
        /// Gets a value indicating whether this instance is comment read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is comment read only; otherwise, <c>false</c>.
        /// </value>
        public bool CommentIsReadOnly => false;

        /// <summary>
        /// Gets the title maxlength.
        /// </summary>
        /// <value>
        /// The title maxlength.
        /// </value>
        public int TitleMaxlength => 64;

        /// <summary>
        /// Gets a value indicating whether this instance is title required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is title required; otherwise, <c>false</c>.
        /// </value>
        public bool TitleIsRequired => false;

        /// <summary>
        /// Gets a value indicating whether this instance is title read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is title read only; otherwise, <c>false</c>.
        /// </value>
        public bool TitleIsReadOnly => false;

        /// <summary>
        /// Gets the first name maxlength.
        /// </summary>
        /// <value>
        /// The first name maxlength.
        /// </value>
        public int FirstNameMaxlength => 64;

        /// <summary>
        /// Gets a value indicating whether this instance is firstname required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is firstname required; otherwise, <c>false</c>.
        /// </value>
        public bool FirstNameIsRequired => false;

        /// <summary>
        /// Gets a value indicating whether this instance is firstname read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is firstname read only; otherwise, <c>false</c>.
        /// </value>
        public bool FirstNameIsReadOnly => false;

        /// <summary>
        /// Gets the last name maxlength.
        /// </summary>
        /// <value>
        /// The last name maxlength.
        /// </value>
        public int LastNameMaxlength => 64;

        /// <summary>
        /// Gets a value indicating whether this instance is lastname required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is lastname required; otherwise, <c>false</c>.
        /// </value>
        public bool LastNameIsRequired => false;

        /// <summary>
        /// Gets a value indicating whether this instance is lastname read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is lastname read only; otherwise, <c>false</c>.
        /// </value>
        public bool LastNameIsReadOnly => false;

        /// <summary>
        /// Gets the username maxlength.
        /// </summary>
        /// <value>
        /// The username maxlength.
        /// </value>
        public int UsernameMaxLength => 64;

        /// <summary>
        /// Gets a value indicating whether this instance is username read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is username read only; otherwise, <c>false</c>.
        /// </value>
        public bool UsernameIsReadOnly => true;



        /// <summary>
        /// Gets the email maxlength.
        /// </summary>
        /// <value>
        /// The email maxlength.
        /// </value>
        public int EmailMaxlength
        {
            get
            {
                // Same 64-character limit as the name fields.
                return 64;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is email required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is email required; otherwise, <c>false</c>.
        /// </value>
        public bool EmailIsRequired
        {
            get
            {
                // Email is mandatory here, in line with the Email transport needing a stored,
                // non-empty address in AuthenticateMFA and SendRequest.
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is email read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is email read only; otherwise, <c>false</c>.
        /// </value>
        public bool EmailIsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [mobile number is read only].
        /// </summary>
        /// <value>
        /// <c>true</c> if [mobile number is read only]; otherwise, <c>false</c>.
        /// </value>
        public bool MobileNumberIsReadOnly => false;

        /// <summary>
        /// Gets a value indicating whether [mobile number is required].
        /// </summary>
        /// <value>
        /// <c>true</c> if [mobile number is required]; otherwise, <c>false</c>.
        /// </value>
        public bool MobileNumberIsRequired => true;



        /// <summary>
        /// Creates a new instance of VGIdentityMFAModule class.
        /// </summary>
        public VGIdentityMFAModule() :
            base(VGMFAModuleId, VGMFAModuleName, true, true, VGAuthenticationMode.Passwordless)

        {
            // Starts with a default VGMFAConfigurationInformation, so GetModuleConfigurationObject
            // returns a usable object before SetModuleConfigurationObject is ever called. Several
            // methods cast this object straight to VGMFAConfigurationInformation, so a replacement
            // of any other type makes those casts throw.
            _moduleConfiguration = new VGMFAConfigurationInformation();
        }

        /// <summary>
        /// Clone VGAuthenticationModuleImplementation instance.
        /// </summary>
        /// <param name="runtime">runtime of current VisualGuard runtime.</param>
        /// <returns>the new VGAuthenticationModuleImplementation instance.</returns>
        public VGModuleBase Clone(VGSecurityRuntime runtime)
        {
            // Rejects a null runtime before any copy is made.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");

            // MemberwiseClone is shallow: the clone shares _controller, _moduleConfiguration and
            // the cached template arrays with the source, so property changes made on the
            // configuration object through one instance are seen by the other; only Runtime is
            // replaced.
            VGIdentityMFAModule auth = (VGIdentityMFAModule)MemberwiseClone();
            auth.Runtime = runtime;
            return auth;
        }
        /// <summary>
        /// Sets the VGCraftController for the specified controller.
        /// </summary>
        /// <param name="controller"></param>
        public void SetVGCraftController(VGCraftController controller)
        {
            // Authentication and enrollment methods use the controller's connection, cache,
            // repository, clock and log without checking it for null, so this must be called
            // before any of them run.
            VGArgumentValidation.CheckForNullReference(controller, nameof(controller));
            _controller = controller;
        }
        #region VGIAuthentificationModuleBase.Members

        /// <summary>
        /// Method that performs the Authenication for the specified Credential.
        /// </summary>
        /// <param name="credential">key associated with the credential.</param>
        /// <param name="context">the context of authentication.</param>
        /// <returns></returns>
        public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
        {
            // Routes on the runtime type of the credential. A VGPasswordLessCredential is also a
            // VGMFACredential (it is passed to the same AuthenticateMFA overload), so both first
            // branches end in that method, which tells the two apart itself. A
            // VGMFACredentialRequest is first rebuilt into a full VGMFACredential from stored
            // transient data.
            VGAuthentificationModuleResponse auth = null;
            if (credential is VGPasswordLessCredential)
            {
                VGPasswordLessCredential passwordlessCredential = credential as VGPasswordLessCredential;
                auth = AuthenticateMFA(passwordlessCredential);
                return auth;
            }
            else if (credential is VGMFACredential)
            {
                VGMFACredential vGMFACredential = credential as VGMFACredential;
                auth = AuthenticateMFA(vGMFACredential);
                return auth;
            }
            else if (credential is VGMFACredentialRequest)
            {
                VGMFACredentialRequest mfaRequestCredential = credential as VGMFACredentialRequest;
                auth = AuthenticateMFARequestCredential(mfaRequestCredential);
                return auth;
            }
            else
            {
                // Any other type, including a null credential (for which every is test is false),
                // ends here.
                throw new InvalidOperationException("Unable to cast credential object, Invalid credential for MFA module !!!");
            }

        }

        // Second call of a sign-in. It reads the VGAuthenticationTransientDataInformation stored
        // under type VGAuthTransientData with the request id as key, builds a VGMFACredential for
        // the MFA option the user chose, and runs AuthenticateMFA. A missing record or an unknown
        // option returns CustomProviderError with a null user id instead of throwing.
        private VGAuthentificationModuleResponse AuthenticateMFARequestCredential(VGMFACredentialRequest mfaRequestCredential)
        {
            try
            {
                // This check sits inside the try, so a null argument is traced and rethrown
                // through the catch at the end.
                VGArgumentValidation.CheckForNullReference(mfaRequestCredential, nameof(mfaRequestCredential));

                VGAuthenticationTransientDataInformation authData = null;
                // The connection is opened around the transient-data read and disposed when the
                // block ends, including on the early return just below.
                using (VGICraftConnectionLink connection = _controller.Connection.GetConnection())
                {
                    connection.Open();

                    // Get data from distributed transient data
                    VGBaseDistributedTransientDataInformation transientData = _controller.Connection.GetDistributedTransientData("VGAuthTransientData", mfaRequestCredential.RequestId.ToString());

                    // An unknown request id ends the attempt with CustomProviderError instead of
                    // an exception.
                    if (transientData == null)
                    {
                        return new VGAuthentificationModuleResponse((string)null, VGAuthenticationStatus.CustomProviderError);
                    }

                    // Typed payload of the record; if this yields null, the method falls through
                    // to the CustomProviderError response after the block.
                    authData = transientData.GetData<VGAuthenticationTransientDataInformation>();
                }


                // Generate the VGMFACredential and pass to via serivce
                if (authData != null)
                {
                    // Null when the chosen MFAAvailableId does not match any option recorded in
                    // authData.
                    VGMFACredential mfaCredential = GetVGMFACredential(mfaRequestCredential, authData);

                    if (mfaCredential != null)
                    {
                        VGAuthentificationModuleResponse auth = AuthenticateMFA(mfaCredential);
                        // After a native first factor, a success replaces the identity built by
                        // AuthenticateMFA with the identity stored from that first factor, so the
                        // caller receives the user who passed the first factor. Passwordless flows
                        // keep the identity AuthenticateMFA built.
                        if (auth.Status.HasFlag(VGAuthenticationStatus.Success))
                        {
                            if (!authData.AuthenticationMode.HasFlag(VGAuthenticationMode.Passwordless))
                            {
                                // For Native Authentication based MFA set the identity on authentication response 
                                auth.Identity = authData.Identity;
                            }

                        }
                        return auth;
                    }
                }
                return new VGAuthentificationModuleResponse((string)null, VGAuthenticationStatus.CustomProviderError);
            }
            catch (Exception ex)
            {
                // Every failure in this method, including a null argument, is traced and then
                // rethrown through VGTrace.TraceException.
                throw VGTrace.TraceException(ex);
            }
        }


        /// <summary>
        /// Returns the UserId.
        /// </summary>
        /// <param name="identity"></param>
        /// <returns></returns>
        private string GetVGUserId(IIdentity identity)
        {
            // Windows identities are keyed by the string form of their security identifier, not by
            // their name.
            if (identity is VGWindowsIdentity)
            {
                VGWindowsIdentity id = (VGWindowsIdentity)identity;
                return id.SecurityIdentifier.ToString();
            }
            // For a VGIdentity the lowercased name is the starting point. Example with a module
            // Name of VGMFA and the prefix flag on: a passwordless name Alice becomes vgmfa|alice,
            // and a name that is already vgmfa|alice is kept as is.
            if (identity is VGIdentity)
            {
                VGIdentity id = (VGIdentity)identity;
                string userId = id.Name.ToLowerInvariant(); // for username;

                // Only passwordless identities can receive the prefix; the prefix test compares
                // against the lowercased module name followed by a pipe.
                if (id.AuthenticationMode == VGAuthenticationMode.Passwordless)
                {
                    //append module name as prefix if needed
                    if (HasModulePrefixInUserId)
                    {
                        bool hasPassport = userId.StartsWith(Name.ToLower() + "|");
                        if (!hasPassport)
                        {
                            userId = Name.ToLower() + "|" + userId.ToLowerInvariant();
                        }
                        return userId;
                    }
                }

            }
            // Every other case returns the identity's Name with its case unchanged, not the
            // lowercased copy. This covers non-passwordless VGIdentity, passwordless identities
            // without the prefix flag, and other identity types.
            return identity.Name;
        }

        /// <summary>
        /// Obtains the MFA credential via VGMFARequestCredential and user information from DistributedTransientData.
        /// </summary>
        /// <param name="mfaRequestCredential"></param>
        /// <param name="authData"></param>
        /// <returns></returns>
        private VGMFACredential GetVGMFACredential(VGMFACredentialRequest mfaRequestCredential, VGAuthenticationTransientDataInformation authData)
        {

            // Stays null unless an option matches, and the caller treats null as
            // CustomProviderError.
            VGMFACredential mfaCredential = null;
            Guid selectedMFAAvailableId = mfaRequestCredential.MFAAvailableId;
            // Picks the option whose Id matches the user's selection; with no match (or an empty
            // list) the method returns null.
            VGMFAAvailable mfaAvailable = authData.MFAAvailables.Where(x => x.Id == selectedMFAAvailableId).FirstOrDefault();

            if (mfaAvailable != null)
            {

                // The user id comes from the first-factor identity through the same prefix rule as
                // GetVGUserId, and GetPrincipal later uses it to find the principal. Username
                // keeps the plain name used in messages and in failure responses.
                string userId = GetVGUserId(authData.Identity);
                mfaCredential = new VGMFACredential(userId, mfaRequestCredential.RequestId, mfaAvailable.TransportMode, mfaAvailable.AuthenticationMode);
                mfaCredential.Username = authData.Identity.Name;

                #region Action

                // With no explicit action, the first step is inferred from the option. Link sends
                // a link. OTP over the authenticator transport goes straight to verification,
                // because nothing is sent for that transport and the code is checked against the
                // stored authenticator secret. Other OTP transports first send a code.
                if (mfaRequestCredential.Action == VGMFAAction.None)
                {
                    if (mfaAvailable.AuthenticationMode == VGMFAAuthMode.Link)
                    {
                        mfaCredential.Action = VGMFAAction.SendLink;
                    }
                    // Handle OTP action
                    else if (mfaAvailable.AuthenticationMode == VGMFAAuthMode.OTP)
                    {
                        // The authenticator transport has no send step, so the first call already
                        // carries the code to verify.
                        if (mfaAvailable.TransportMode == VGMFATransportMode.MicrosoftAuthenticator)
                        {
                            mfaCredential.Action = VGMFAAction.AuthenticateOTP;
                        }
                        else
                        {
                            mfaCredential.Action = VGMFAAction.SendOTP;
                        }
                    }
                    else
                    {
                        // AuthenticationMode may be Push Notification
                    }
                }
                else
                {
                    // An explicit action from the request, such as AuthenticateOTP with a code or
                    // CancelOTP and CancelLink, is passed through unchanged.
                    mfaCredential.Action = mfaRequestCredential.Action;
                }
                #endregion

                // Set SecureCode if action is AuthenticateOTP
                if (mfaCredential.Action.HasFlag(VGMFAAction.AuthenticateOTP))
                {
                    mfaCredential.SecureCode = mfaRequestCredential.SecureCode;
                }

                // Sharing the request's token source lets a later cancel action, or the caller,
                // stop the HTTP call that SendRequest starts for this credential.
                if (mfaRequestCredential != null)
                {
                    // Set cancellation token
                    mfaCredential.CancelTokenSource = ((VGICredentialCancellationToken)mfaRequestCredential).CancelTokenSource;
                }
            }

            if (mfaCredential != null)
            {
                // Records whether the first factor was passwordless. AuthenticateMFA uses it to
                // choose between the account checks and the enrollment check, and
                // GetVGUseridFromCustomUserId uses it for the prefix rule.
                mfaCredential.VGAuthenticationMode = authData.AuthenticationMode;
            }

            return mfaCredential;
        }

        /// <summary>
        /// Gets the VGIdentitiesLoading with the corresponding Identies Available.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// The VGIdentitiesLoading response..
        /// </returns>
        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            // Only VGIdentity is accepted. The loaded user id is the trimmed, lowercased name, so
            // ' Alice ' becomes 'alice', without the module prefix that GetVGUserId can add.
            if (!(identity is VGIdentity)) throw new Exception("Invalid Identity");
            VGIdentity vgIdentifier = (VGIdentity)identity;

            string userId = vgIdentifier.Name.Trim().ToLowerInvariant();

            return new VGIdentitiesLoading(new VGIdentityLoading(userId, vgIdentifier, false));
        }

        /// <summary>
        /// Method that returns the respective image.
        /// </summary>
        /// <param name="isAdministrator"></param>
        /// <returns></returns>
        public override Icon GetImage(bool isAdministrator)
        {
            // Administrators and other accounts get different embedded icons; a new Icon is built
            // from the resource bytes on every call.
            if (isAdministrator)
            {
                using (MemoryStream ms = new MemoryStream(Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity.UserImg.mfa_account_admin_16))
                {
                    return new Icon(ms);
                }
            }
            else
            {
                using (MemoryStream ms = new MemoryStream(Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity.UserImg.mfa_account_16))
                {
                    return new Icon(ms);
                }
            }
        }

        /// <summary>
        /// Method that returns the respective image.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="isAdministrator"></param>
        /// <returns>
        /// The Image corresponding to the specified principal.
        /// </returns>
        public override Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
        {
            // The principal is ignored; the icon depends only on the administrator flag.
            return GetImage(isAdministrator);
        }

        /// <summary>
        /// Method that converts the identity to a VGIIdentity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// The VGIIdentity corresponding to the specified identity.
        /// </returns>
        public override VGIIdentity IdentityConvertor(IIdentity identity)
        {
            // Anything other than a VGIdentity throws a plain Exception; unlike
            // IsSupportedIdentity, the authentication mode is not checked here.
            if (!(identity is VGIdentity)) throw new Exception("Invalid Identity");
            return (VGIdentity)identity;
        }

        /// <summary>
        /// Method that checks if this is a valid VGIdentity or not.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// True if the identity is valid or False otherwise.
        /// </returns>
        public override bool IsSupportedIdentity(IIdentity identity)
        {
            // This module claims only VGIdentity instances whose AuthenticationMode is exactly
            // Passwordless; Windows identities and VGIdentity with any other mode return false.
            if (identity is VGIdentity)
            {
                VGIdentity id = (VGIdentity)identity;
                return id.AuthenticationMode == VGAuthenticationMode.Passwordless;
            }
            return false;

        }

        // Copies approval, lock, start date and end date from the stored principal's claims onto
        // the supplied claim set. Failures, including an unknown user id, are traced and not
        // rethrown, so the caller's claim set can be left unchanged without any exception reaching
        // the caller.
        protected override void LoadUserInformationCore(IdentityInformationOptions.VGClaimSet userClaims)
        {
            try
            {
                //Get userid from userClaims                
                string userId = userClaims.GetUserId();

                //Get principal from userID of MFA module.
                VGIPrincipalInformation findedPrincipal = _controller.Connection.GetPrincipal(userId);

                // Thrown only to reach the catch below, which traces it.
                if (findedPrincipal == null)
                {
                    throw new VGInvalidOperationException("Could not find principal for userid : " + userId);
                }

                VGClaimSet pcl = findedPrincipal.Claims;

                // A principal without claims leaves userClaims untouched.
                if (pcl != null)
                {
                    userClaims.SetIsApprouved(pcl.GetIsApproved());
                    userClaims.SetIsLock(pcl.GetIsLock());
                    userClaims.SetStartDate(pcl.GetStartDate());
                    userClaims.SetEndDate(pcl.GetEndDate());
                }

            }
            catch (Exception ex)
            {
                // The exception is traced but not rethrown, so LoadUserInformationCore always
                // returns normally.
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Gets the userId with the module name prefix from unsecure userId like 470F2037-1F6A-4D7E-82CE-639E08A81D06
        /// </summary>
        /// <param name="module">the module</param>
        /// <param name="userId">User Identifier</param>
        /// <param name="credential">the credential</param>
        /// <returns>userid</returns>

        internal string GetVGUseridFromCustomUserId(VGIdentityModule module, string userId, VGICredential credential)
        {
            // A null module throws; a null userId fails with a NullReferenceException at the Trim
            // call below.
            if (module == null)
            {
                throw new VGInvalidOperationException("module is null");
            }

            // Trimmed, lowercased copy used for the prefix test and for the already-prefixed
            // result.
            string pattern = userId.Trim().ToLower();

            // The prefix applies only to a VGMFACredential whose VGAuthenticationMode is
            // Passwordless, and only when the module asks for prefixes.
            if (credential is VGMFACredential)
            {
                VGMFACredential mfa = (VGMFACredential)credential;
                if (mfa.VGAuthenticationMode == VGAuthenticationMode.Passwordless)
                {
                    //append module name as prefix if needed
                    if (module.HasModulePrefixInUserId)
                    {
                        // Example with module Name VGMFA: 'vgmfa|alice' is already prefixed and is
                        // returned trimmed and lowercased, while 'Alice' gets the prefix built on
                        // the next line.
                        bool hasPassport = pattern.StartsWith((module.Name.ToLower() + "|"));
                        if (!hasPassport)
                        {
                            // Here the module name keeps its own casing while the user part is
                            // lowercased, so 'Alice' becomes 'VGMFA|alice'.
                            pattern = module.Name + "|" + userId.ToLowerInvariant();
                        }
                        return pattern;
                    }
                }
            }
            // All other cases only trim and keep the original case.
            return userId.Trim();
        }


        /// <summary>
        /// Get user id from credential.userid
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="credential"></param>
        /// <returns></returns>
        private string IdConvertor(string userID, VGICredential credential)
        {
            // Null or empty ids map to an empty string instead of reaching
            // GetVGUseridFromCustomUserId, whose Trim would throw on null.
            if (string.IsNullOrEmpty(userID))
            {
                return string.Empty;
            }
            return GetVGUseridFromCustomUserId(this, userID, credential);

        }

        /// <summary>
        /// Create VGAuthenticationResponse in invalid case
        /// </summary>
        /// <returns></returns>
        private VGAuthentificationModuleResponse GetFailureVGAuthentificationModuleResponse(VGICredential credential, VGAuthenticationStatus authenticationStatus)
        {

            // Builds an unauthenticated response that still carries the user id and request id, so
            // callers can relate the failure to its request.
            string userId = null;
            VGIdentity identity = null;
            Guid requestId = Guid.Empty;

            // Tested first because a VGPasswordLessCredential is also a VGMFACredential. It always
            // gets a Passwordless identity, while a plain VGMFACredential keeps its recorded
            // first-factor mode.
            if (credential is VGPasswordLessCredential)
            {
                VGPasswordLessCredential passwordlesCred = (VGPasswordLessCredential)credential;
                userId = passwordlesCred.Username;
                requestId = passwordlesCred.RequestId;
                identity = new VGIdentity(userId, VGAuthenticationMode.Passwordless, false, false);

            }
            else if (credential is VGMFACredential)
            {
                VGMFACredential mfaCred = credential as VGMFACredential;
                userId = mfaCred.Username;
                requestId = mfaCred.RequestId;

                identity = new VGIdentity(userId, mfaCred.VGAuthenticationMode, false, false);
            }
            else
            {
                // Other credential types throw instead of producing a response.
                throw new VGInvalidOperationException("Invalid Credential Type for MFA.");
            }

            // The user id in the response comes from Username through IdConvertor, not from
            // UserId, so it follows the prefix rule applied to the plain name.
            VGAuthentificationModuleResponse response = new VGAuthentificationModuleResponse(IdConvertor(userId, credential), requestId, identity, authenticationStatus);
            return response;
        }

        // Decides every MFA and passwordless attempt, in order: license, principal lookup,
        // account-state or enrollment checks, transport license and claim checks, then the action
        // (send a code, send a link and wait, verify a code, or cancel). Early exits return
        // Failure plus a reason flag. Only a successful SendLink and a verified OTP or TOTP set
        // authenticated, which stamps the MFA time and saves the principal.
        private VGAuthentificationModuleResponse AuthenticateMFA(VGMFACredential credential)
        {
            // True when the first factor is passwordless. It also chooses between the failed and
            // skipped log messages when the service reports InvalidSubscription.
            bool proceed = false;
            // Separates the opening call of a passwordless login from a follow-up VGMFACredential
            // rebuilt from a request.
            bool isPasswordless = credential is VGPasswordLessCredential;
            VGIdentity identity = null;
            // Starts as Failure; later branches either OR reason flags into it or replace it
            // outright.
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;
            MFARequestResponseStatus sendRequestStatus;
            VGMFALicense mfaLicense = null;
            bool authenticated = false;

            #region check license 
            try
            {
                // License problems have their own try, so any exception here, including a missing
                // license, becomes a CustomProviderError response instead of propagating.
                mfaLicense = _controller.Cache.Repository.MFALicense;
                if (mfaLicense == null)
                {
                    throw new VGInvalidSerialNumberException("The license of MFA is null");
                }
                DateTime serverTime = _controller.Cache.GetServerTime();
                // An expired license is only traced and logged as a global event; the attempt
                // continues, and the service's own InvalidSubscription answer decides later.
                if (mfaLicense.EndOfLicense < serverTime)
                {
                    VGTrace.WriteError("The MFA License needs to be refresh or renew !", ClassName, nameof(AuthenticateMFA));

                    //Log MFA License needs to be renewed.
                    LogGlobalEventMessage(SR.RequiresLicenseRenewalTitle, SR.RequiresLicenseRenewalMessage);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                status |= VGAuthenticationStatus.CustomProviderError;
                // identity is still null at this point, so this response carries no identity.
                return new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);
            }
            #endregion
            try
            {
                VGIModuleConfigurationObject config = GetModuleConfigurationObject();

                // The lookup uses the credential's UserId after the prefix rule; no match means
                // the user has no account in this module and the answer is MFA_NotActivated.
                VGIPrincipalInformation priFind = GetPrincipal(credential);
                if (priFind == null)
                {
                    status |= VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_NotActivated;
                    return GetFailureVGAuthentificationModuleResponse(credential, status);
                }

                #region Authenticate in case of authentication mode is passwordless

                // With a passwordless first factor, this module is the only factor, so account
                // state is checked here. Otherwise a first factor has already succeeded, and only
                // MFA enrollment is required.
                proceed = credential.VGAuthenticationMode == VGAuthenticationMode.Passwordless;

                if (proceed)
                {
                    // A VGPasswordLessCredential never reaches the sending or verifying steps. If
                    // the lock, approval and activity-date checks pass, it still returns Failure
                    // with MFA_AuthenticationRequired, so the real second-factor step happens only
                    // in a later call with a VGMFACredential.
                    if (isPasswordless)
                    {
                        // Principals with no claims skip the account checks and go straight to the
                        // MFA_AuthenticationRequired response.
                        if (priFind.Claims != null && 0 < priFind.Claims.Count)
                        {

                            // The 'this is' tests are always true because this class implements
                            // those interfaces; the claim-level IsSupported checks decide whether
                            // each rule applies to this particular user.
                            if (this is VGIIdentityModuleLockingSystem && priFind.Claims.IsSupportedLock() && priFind.Claims.GetIsLock())
                            {
                                VGTrace.WriteVerbose("User locked with username: " + priFind.Name, ClassName, nameof(AuthenticateMFA));
                                status |= VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountLocked;
                                return GetFailureVGAuthentificationModuleResponse(credential, status);
                            }

                            // An unapproved account is refused only when the principal's claims
                            // support approval; otherwise approval is not checked.
                            if (this is VGIIdentityModuleApprovalSystem && priFind.Claims.IsSupportedApproved() && !priFind.Claims.GetIsApproved())
                            {
                                VGTrace.WriteVerbose("User not approved with username: " + priFind.Name, ClassName, nameof(AuthenticateMFA));
                                status |= VGAuthenticationStatus.Failure | VGAuthenticationStatus.NotApproved;
                                return GetFailureVGAuthentificationModuleResponse(credential, status);
                            }


                            // Activity window check. A principal without an activity-date claim is
                            // checked against a new VGIdentityActivityDateClaim, whose default
                            // start and end dates then decide the outcome.
                            if (this is VGIIdentityModuleActivityDate)
                            {
                                VGIdentityActivityDateClaim vGActivityDate = new VGIdentityActivityDateClaim();
                                if (priFind.Claims.IsSupportedActivityDate())
                                {
                                    vGActivityDate = priFind.Claims.GetActivityDateClaim();
                                }

                                // Uses the controller clock, the same clock used for OTP expiry
                                // and for the last-authentication times.
                                DateTime activityNow = _controller.GetNow();//
                                DateTime s = vGActivityDate.StartDate;
                                DateTime e = vGActivityDate.EndDate;

                                // has expiration and starting date check
                                if (activityNow < s || e < activityNow)
                                {
                                    // Reached only when now lies outside StartDate to EndDate,
                                    // both ends inclusive. Example with start at day 10 and end at
                                    // day 20: now at day 25 is after the end and gives
                                    // UserAccountExpired, and now at day 5 gives
                                    // UserAccountNotYetAvailable.
                                    if (activityNow > e)
                                    {
                                        VGTrace.WriteVerbose("User Account Expired with username:" + priFind.Name, ClassName, nameof(AuthenticateMFA));
                                        status |= VGAuthenticationStatus.UserAccountExpired;
                                    }
                                    else
                                    {
                                        VGTrace.WriteVerbose("User Account Not Yet Available with username:" + priFind.Name, ClassName, nameof(AuthenticateMFA));
                                        status |= VGAuthenticationStatus.UserAccountNotYetAvailable;
                                    }

                                    return GetFailureVGAuthentificationModuleResponse(credential, status);

                                }
                            }
                        }

                        // Every passwordless opening call that passes the checks, or that has no
                        // claims, ends here.
                        return GetFailureVGAuthentificationModuleResponse(credential, VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_AuthenticationRequired);
                    }
                }
                else
                {
                    // After a native login, the user must already hold the MFA settings claim,
                    // which SetUserClaimsOnValidation adds when a method is first validated;
                    // without it the answer is MFA_EnrollmentRequired.
                    if (!priFind.Claims.IsSupportedMFASettings())
                    {
                        VGTrace.WriteVerbose("Don't have MFA Claim user: " + priFind.Name, ClassName, nameof(AuthenticateMFA));
                        status |= VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_EnrollmentRequired;
                        return GetFailureVGAuthentificationModuleResponse(credential, status);
                    }
                }
                #endregion

                #region Validate MFA Claims

                // Per-transport gate: the license flag for the transport must be on, and the user
                // must hold what the transport needs (authenticator data, an email or a mobile
                // number). Each refusal returns at once with its own flag and never contacts the
                // service. Other transport values pass unchecked and later fail in SendRequest.
                if (credential.TransportMode == VGMFATransportMode.MicrosoftAuthenticator)
                {
                    // An unlicensed transport returns CustomProviderError and is also written to
                    // the application event log with user and request id.
                    if (!mfaLicense.AllowTOTP)
                    {
                        string sMessage = string.Format(SR.MFATOTPNotAllowedbyLicenseMessage, priFind.Name, credential.RequestId);
                        VGTrace.WriteVerbose(sMessage, ClassName, nameof(AuthenticateMFA));
                        //Log MFA TOTP not supported by License.
                        LogApplicationEventMessage(SR.MFATOTPNotAllowedbyLicenseTitle, priFind.RepositoryId, priFind.Name, sMessage);

                        // status is assigned rather than ORed, so exactly these two flags are
                        // returned.
                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.CustomProviderError;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse responsenotLicenced = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);
                        return responsenotLicenced;
                    }
                    // A missing authenticator claim and missing provider data are both reported as
                    // ProcessCanceled.
                    bool claimMissing = false;
                    // Check for Authenticator claim.
                    if (!priFind.Claims.IsSupportedOTPAuthenticator())
                    {
                        claimMissing = true;
                    }

                    // Check for authenticated microsoft authenticator data
                    VGIdentityOTPAuthenticatorClaim authenticatorClaim = priFind.Claims.GetOTPAuthenticatorClaim();
                    // Only data enrolled for VGOTPAuthenticatorProvider.Microsoft counts; data for
                    // any other provider still marks the claim as missing.
                    VGIdentityOTPAuthenticatorData authenticatorData = authenticatorClaim.GetAuthenticatorData(VGOTPAuthenticatorProvider.Microsoft);

                    if (authenticatorData == null)
                    {
                        claimMissing = true;
                    }

                    if (claimMissing)
                    {
                        VGTrace.WriteVerbose("could not authenticator data for user:" + priFind.Name, ClassName, nameof(AuthenticateMFA));
                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.ProcessCanceled;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse badResponse = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);
                        return badResponse;
                    }
                }
                else if (credential.TransportMode == VGMFATransportMode.Email)
                {
                    // Email follows the same license rule: without AllowEmail the attempt is
                    // logged and refused with CustomProviderError.
                    if (!mfaLicense.AllowEmail)
                    {
                        string sMessage = string.Format(SR.MFAEmailNotAllowedbyLicenseMessage, priFind.Name, credential.RequestId);
                        VGTrace.WriteVerbose(sMessage, ClassName, nameof(AuthenticateMFA));
                        //Log MFA Email not supported by License.
                        LogApplicationEventMessage(SR.MFAEmailNotAllowedbyLicenseTitle, priFind.RepositoryId, priFind.Name, sMessage);

                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.CustomProviderError;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse responsenotLicenced = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);

                        return responsenotLicenced;
                    }
                    bool claimMissing = false;
                    // An email claim that exists but is null or empty counts as missing, and the
                    // result is UserAccountMissingEmail.
                    if (!priFind.Claims.IsSupportedEmail())
                    {
                        claimMissing = true;
                    }
                    else
                    {
                        string email = priFind.Claims.GetEmail();
                        if (string.IsNullOrEmpty(email))
                        {
                            claimMissing = true;
                        }
                    }

                    if (claimMissing)
                    {
                        VGTrace.WriteVerbose("could not find email for user:" + priFind.Name, ClassName, nameof(AuthenticateMFA));
                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountMissingEmail;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse responseNoEmail = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);
                        return responseNoEmail;
                    }
                }
                else if (credential.TransportMode == VGMFATransportMode.SMS)
                {

                    // SMS follows the same license rule: without AllowSMS the attempt is logged
                    // and refused with CustomProviderError.
                    if (!mfaLicense.AllowSMS)
                    {
                        string sMessage = string.Format(SR.MFASMSNotAllowedbyLicenseMessage, priFind.Name, credential.RequestId);
                        VGTrace.WriteVerbose(sMessage, ClassName, nameof(AuthenticateMFA));

                        //Log MFA SMS not supported by License.
                        LogApplicationEventMessage(SR.MFASMSNotAllowedbyLicenseTitle, priFind.RepositoryId, priFind.Name, sMessage);
                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.CustomProviderError;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse responsenotLicenced = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);

                        return responsenotLicenced;
                    }
                    bool claimMissing = false;
                    // The mobile number claim must exist and be non-empty, otherwise the answer is
                    // UserAccountMissingMobilePhone.
                    if (!priFind.Claims.IsSupportedMobileNumber())
                    {
                        claimMissing = true;
                    }
                    else
                    {
                        string mobileNumber = priFind.Claims.GetMobileNumber();
                        if (string.IsNullOrEmpty(mobileNumber))
                        {
                            claimMissing = true;
                        }
                    }

                    if (claimMissing)
                    {
                        VGTrace.WriteVerbose("could not find mobile number for user:" + priFind.Name, ClassName, nameof(AuthenticateMFA));
                        status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountMissingMobilePhone;
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        VGAuthentificationModuleResponse responseNoEmail = new VGAuthentificationModuleResponse(IdConvertor(credential.Username, credential), credential.RequestId, identity, status);
                        return responseNoEmail;
                    }
                }
                #endregion

                #region Send Request
                // Read once, so the initialization time and both last-authentication times written
                // below share the same value.
                DateTime now = _controller.GetNow();
                // The action decides the rest. A successful SendOTP is still reported as Failure
                // plus MFA_WaitingUserAction, because the code has to be entered in a second call
                // with AuthenticateOTP. Only SendLink success and a verified AuthenticateOTP set
                // authenticated.
                switch (credential.Action)
                {
                    case VGMFAAction.SendOTP:
                        // Blocks on SendRequest. For SendOTP, success means the code was sent and
                        // its hash and expiry were saved on the principal for AuthenticateOTP.
                        sendRequestStatus = SendRequest(credential, priFind).Result;
                        if (sendRequestStatus == MFARequestResponseStatus.RequestStatusSuccess)
                        {
                            // Wait for OTP Authentication - to set the MFACredential SecureCode                            
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_WaitingUserAction;
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.RequestFailed)
                        {
                            // Failure with sending Request to proceed
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.InvalidSubscription)
                        {
                            //Log MFA License is not valid.
                            if (proceed)
                            {
                                // An InvalidSubscription answer is logged as failed for a
                                // passwordless first factor and as skipped otherwise, both times
                                // with the license serial, user name and request id.
                                string sMessage = string.Format(SR.MFAAuthenticationFailedMessage, mfaLicense.SerialNumber, priFind.Name, credential.RequestId);
                                VGTrace.WriteError(sMessage, ClassName, nameof(AuthenticateMFA));
                                LogApplicationEventMessage(SR.MFAAuthenticationFailedTitle, priFind.RepositoryId, priFind.Name, sMessage);
                            }
                            else
                            {
                                string sMessage = string.Format(SR.MFAAuthenticationSkippedMessage, mfaLicense.SerialNumber, priFind.Name, credential.RequestId);
                                VGTrace.WriteError(sMessage, ClassName, nameof(AuthenticateMFA));
                                LogApplicationEventMessage(SR.MFAAuthenticationSkippedTitle, priFind.RepositoryId, priFind.Name, sMessage);
                            }

                            // LicenseError marks that the service did not accept the subscription.
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.LicenseError;//license not recognized
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        }
                        else
                        {
                            // Any other outcome, including MFAOTPTimeout and UserCancellation,
                            // becomes CustomProviderError.
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.CustomProviderError;
                        }

                        // create identity 
                        identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        break;
                    case VGMFAAction.SendLink:
                        // For links the call waits until the service answers, with an HTTP timeout
                        // of LinkExpirationTime plus 25 seconds set in Execute. A success answer
                        // is taken as the completed second factor and authenticates the user in
                        // this same call.
                        sendRequestStatus = SendRequest(credential, priFind).Result;
                        if (sendRequestStatus == MFARequestResponseStatus.RequestStatusSuccess)
                        {
                            status = VGAuthenticationStatus.Success; // break loop
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, true, false);
                            authenticated = true;
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.MFALinkTimeout)
                        {
                            // No response from User.
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_LinkTimeout;
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.UserCancellation)
                        {
                            // UserCancellation.
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.ProcessCanceled;
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.RequestFailed)
                        {
                            // Failure when sending request to user.
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        }
                        else if (sendRequestStatus == MFARequestResponseStatus.InvalidSubscription)
                        {
                            //Log MFA License is not valid.
                            if (proceed)
                            {
                                string sMessage = string.Format(SR.MFAAuthenticationFailedMessage, mfaLicense.SerialNumber, priFind.Name, credential.RequestId);
                                VGTrace.WriteError(sMessage, ClassName, nameof(AuthenticateMFA));
                                LogApplicationEventMessage(SR.MFAAuthenticationFailedTitle, priFind.RepositoryId, priFind.Name, sMessage);
                            }
                            else
                            {
                                string sMessage = string.Format(SR.MFAAuthenticationSkippedMessage, mfaLicense.SerialNumber, priFind.Name, credential.RequestId);
                                VGTrace.WriteError(sMessage, ClassName, nameof(AuthenticateMFA));
                                LogApplicationEventMessage(SR.MFAAuthenticationSkippedTitle, priFind.RepositoryId, priFind.Name, sMessage);
                            }
                            status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.LicenseError;//license not recognized
                            identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                        }
                        // An MFAOTPTimeout answer matches none of the SendLink branches, so status
                        // stays Failure and identity stays null.
                        break;
                    case VGMFAAction.AuthenticateOTP:
                        /**
                         * MFA authentication will be only performed for "OTP" Authenticate method by user.
                         * A. Authenticate "OTP" service,
                         * A. Authenticate "TOTP"/Microsoft Authenticator service,
                         * B. then test user "securecode" compare with user token which sent in previous at SendRequest()
                         */
                        if (credential.AuthenticationMode == VGMFAAuthMode.OTP)
                        {
                            // OTP codes are checked locally against the hash stored by
                            // SendRequest. Authenticator codes are checked by the MFA service
                            // against the user's confirmed secret. Both return plain Success or
                            // Failure, with a possible reason flag.
                            if (credential.TransportMode == VGMFATransportMode.MicrosoftAuthenticator)
                            {
                                // Authenticate TOTP
                                status = AuthenticateTOTP(priFind, credential.SecureCode, VGMFATransportMode.MicrosoftAuthenticator);
                            }
                            else
                            {
                                //Authenticate OTP 
                                status = AuthenticateOTP(priFind, credential.SecureCode, credential.Username, credential.RequestId.ToString());
                            }

                            // Only a status that includes Success gives an authenticated identity;
                            // any other auth mode skips this block, which leaves identity null.
                            if (status.HasFlag(VGAuthenticationStatus.Success))
                            {
                                identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, true, false);
                                authenticated = true;
                            }
                            else
                            {
                                identity = new VGIdentity(credential.Username, credential.VGAuthenticationMode, false, false);
                            }
                        }
                        break;
                    // Cancel actions only signal the credential's token source, and status stays
                    // Failure. A pending SendRequest that shares that source sees the cancellation
                    // and reports UserCancellation.
                    case VGMFAAction.CancelOTP:
                    case VGMFAAction.CancelLink:
                        {
                            // Cancel Security Service request.
                            if (credential.CancelTokenSource != null && !credential.CancelTokenSource.IsCancellationRequested)
                            {
                                // Checking IsCancellationRequested first makes a repeated cancel a
                                // no-op.
                                credential.CancelTokenSource.Cancel();
                            }
                        }
                        break;

                    default:
                        // Any other action value throws; the catch at the end traces it and
                        // rethrows.
                        throw new VGInvalidOperationException($"Not supported this action: {credential.Action} ");
                }
                #endregion

                #region Update MFALastAuthenticationTime
                // The principal is written only after a verified second factor.
                if (authenticated)
                {
                    VGIdentityMFASettingsClaim mfaSettingsClaim = priFind.Claims.GetMFASettingsClaim();
                    if (mfaSettingsClaim != null)
                    {
                        if (status.HasFlag(VGAuthenticationStatus.Success))
                        {
                            // The first successful MFA sets the initialization time; this method
                            // never overwrites it afterwards.
                            if (DateTime.MinValue == mfaSettingsClaim.MFAAuthenticationInitializationTime)
                            {
                                mfaSettingsClaim.MFAAuthenticationInitializationTime = now;
                            }
                            //list of MFALastAuthenticationTimes null or Empty set for global setting
                            mfaSettingsClaim.SetMFALastAuthenticatedTime(Guid.Empty, now);
                            //set for application
                            mfaSettingsClaim.SetMFALastAuthenticatedTime(_controller.Runtime.ApplicationId, now);
                            // Two entries get the same time: Guid.Empty for the repository-wide
                            // setting and the current application's id. Setting the claim back
                            // makes the change part of the principal saved just after.
                            priFind.Claims.SetClaim(mfaSettingsClaim);
                        }
                    }
                    // Update principal with new last authentication Time
                    _controller.Connection.UpdatePrincipal(priFind);

                }
                #endregion 

                // The final response uses UserId rather than Username through IdConvertor, unlike
                // the early failure responses.
                VGAuthentificationModuleResponse response = new VGAuthentificationModuleResponse(IdConvertor(credential.UserId, credential), credential.RequestId, identity, status);
                return response;
            }
            catch (Exception ex)
            {
                // Errors after the license check are traced and rethrown to the caller instead of
                // being turned into a response.
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        // Finds the principal for an MFA credential: UserId goes through the passwordless prefix
        // rule and then into GetPrincipalById. Other credential types throw.
        private VGIPrincipalInformation GetPrincipal(VGICredential credential)
        {
            try
            {
                string userId = null;
                VGMFACredential mfaCredential = null;
              if (credential is VGMFACredential)
                {
                    mfaCredential = credential as VGMFACredential;
                    userId = mfaCredential.UserId;
                    userId = GetVGUseridFromCustomUserId(this, userId, credential);
                }
                else
                {
                    throw new VGInvalidOperationException("Invalid Credential Type for MFA.");
                }
                return GetPrincipalById(userId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Searches by user id and returns the first match, or null when there is none; if several
        // principals match, the first one in the returned list is used.
        private VGIPrincipalInformation GetPrincipalById(string userId)
        {

            VGPrincipalFinderArgs finder = new VGPrincipalFinderArgs();

            finder.SetParam(VGPrincipalParametersType.UserId, userId);

            // FindPrincipals returns a list, and only its first element is used.
            VGCraftList<VGIPrincipalInformation> prins = _controller.Connection.FindPrincipals(finder);

            //If the validation has failed, we can't give the access to the user.
            if (prins.Count == 0)
            {
                VGTrace.WriteVerbose("Could not find user with user id:" + userId, ClassName, nameof(GetPrincipalById));
                return null;
            }
            return prins[0];

        }


        // Checks an authenticator-app code: the user's confirmed secret key and the entered code
        // are sent to the MFA service, which decides. A missing code, claim, provider data or key
        // throws VGInvalidOperationException, which AuthenticateMFA traces and rethrows.
        private VGAuthenticationStatus AuthenticateTOTP(VGIPrincipalInformation priFind, string secureCode, VGMFATransportMode transportMode)
        {
            VGAuthenticationStatus ret = VGAuthenticationStatus.Failure;

            try
            {
                // Check for secure code in credentials
                if (string.IsNullOrEmpty(secureCode))
                {
                    // An empty code is treated as an error, not as a mismatch.
                    throw new VGInvalidOperationException($"SecureCode is empty, Please provide secure code");
                }

                // Check for the OTP Authenticator Provider to get the Authenticator Response

                // For now we have only the Microsoft Authenticator Provider implementation.
                VGOTPAuthenticatorProvider authenticatorProvider = GetVGOTPAuthenticatorProvider(transportMode);

                VGIdentityOTPAuthenticatorClaim authenticatorClaim = priFind.Claims.GetOTPAuthenticatorClaim();

                if (authenticatorClaim == null)
                {
                    throw new VGInvalidOperationException("Authenticator Claim not found for the user: " + priFind.RepositoryId);
                }

                VGIdentityOTPAuthenticatorData authenticator = authenticatorClaim.GetAuthenticatorData(authenticatorProvider);//Microsoft

                if (authenticator == null)
                {
                    throw new VGInvalidOperationException("Could not find authenticator Data for provider: " + authenticatorProvider.ToString());
                }

                // The confirmed key is used here; the pending key is used only while enrolling, in
                // ValidateAuthenticator.
                string secretKey = authenticator.OTPAuthenticatorSecretKey;

                if (string.IsNullOrWhiteSpace(secretKey))
                {
                    throw new VGInvalidOperationException("Could not find secret key for user " + priFind.RepositoryId);
                }


                // The secret key and code go out encrypted through
                // GetAuthenticatorResponseMessage.
                VGMFAOTPResponse vGMFAResponse = GetAuthenticatorResponse(secretKey, secureCode);

                if (vGMFAResponse.ResponseStatus == ResponseStatus.Success)
                {
                    ret = VGAuthenticationStatus.Success;
                }
                else
                {
                    // Gone and NotAcceptable in the response's status code add
                    // SecureCodeDoesNotMatch; any other failure returns plain Failure.
                    if (vGMFAResponse.StatusCode == HttpStatusCode.Gone || vGMFAResponse.StatusCode == HttpStatusCode.NotAcceptable)
                    {
                        ret |= VGAuthenticationStatus.SecureCodeDoesNotMatch;
                    }
                }

                return ret;


            }
            catch (Exception)
            {
                throw;
            }
        }

        // Checks an emailed or texted code locally. The hash and expiry that SendRequest stored on
        // the principal are compared with a hash of the entered code, computed by a
        // VGMFAOTPRequest built with this request id. Returns Success, or Failure with
        // MFA_LinkTimeout when expired or with SecureCodeDoesNotMatch when the hashes differ.
        private VGAuthenticationStatus AuthenticateOTP(VGIPrincipalInformation priFind, string secureCode, string userName, string requestId)
        {
            VGAuthenticationStatus ret = VGAuthenticationStatus.Failure;

            try
            {
                // Check for secure code in credentials
                if (string.IsNullOrEmpty(secureCode))
                {
                    throw new VGInvalidOperationException($"SecureCode is empty for RequestId: {requestId}, Please provide secure code");
                }

                // Check for claims
                string otpHash = priFind.Claims.GetMFASecureCodeHash();
                // SendRequest stored this as controller time plus OTPExpirationTime seconds.
                DateTime otpExpirationTime = priFind.Claims.GetMFASecureCodeExpirationTime();
                DateTime now = _controller.GetNow();

                if (string.IsNullOrEmpty(otpHash))
                {
                    throw new VGInvalidOperationException($"otpHash claim is empty for RequestId: {requestId}, Please contact Talmerex support");
                }

                // The principal must carry a username claim; its value is only checked for
                // emptiness.
                string priUserName = priFind.Claims.GetUserName();

                if (string.IsNullOrEmpty(priUserName))
                {
                    throw new VGInvalidOperationException($"username claim is empty for RequestId: {requestId}, Please contact Talmerex support");
                }

                // Check Expiration
                VGMFAOTPRequest otpRequest = new VGMFAOTPRequest(requestId);

                // Expiry is checked before the code: with OTPExpirationTime 300, a correct code
                // entered 301 seconds after sending gives MFA_LinkTimeout. Because the test is a
                // strict greater-than, a code entered exactly at the expiry time is still
                // compared.
                if (now > otpExpirationTime)
                {
                    ret |= VGAuthenticationStatus.MFA_LinkTimeout;
                }
                else
                {
                    // Check hash for SecureCode and matches with user provided securecode
                    if (otpHash.Equals(otpRequest.GetHashString(secureCode)))
                    {
                        // The two hashes are compared with string.Equals, an ordinal,
                        // case-sensitive comparison, and the result replaces the Failure start
                        // value.
                        ret = VGAuthenticationStatus.Success;
                    }
                    else
                    {
                        ret |= VGAuthenticationStatus.SecureCodeDoesNotMatch;
                    }
                }

                return ret;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Maps the module's own OTPType onto the service entity's enum. Note the spelling change
        // from Alphanumeric to AlphaNumeric.
        private Security.VGMFAService.Entity.OTPType GetMFAServiceOtpType(Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity.OTPType oTPType)
        {
            switch (oTPType)
            {
                case OTPType.Alphabets:
                    return Security.VGMFAService.Entity.OTPType.Alphabets;
                case OTPType.Alphanumeric:
                    return Security.VGMFAService.Entity.OTPType.AlphaNumeric;
                case OTPType.Numeric:
                    return Security.VGMFAService.Entity.OTPType.Numeric;
                // Unknown values fall back to Numeric instead of throwing.
                default:
                    return Security.VGMFAService.Entity.OTPType.Numeric;
            }
        }

        // Posts one OTP or link request to the service's SendV2 endpoint and sorts the answer. A
        // non-success HTTP code gives RequestFailed with no response. A success code with a failed
        // body gives InvalidSubscription, MFAOTPTimeout or MFALinkTimeout, and these keep the
        // parsed body so callers can read the hash or status.
        private async Task<(MFARequestResponseStatus status, VGMFAOTPResponse response)> Execute(VGMFAOTPRequest otpRequest, VGMFAConfigurationInformation mfaConfiguration, CancellationTokenSource cancellationTokenSource)
        {

            try
            {
                // Read first; if the repository has no MFA license, this line throws, and the
                // callers' catch blocks handle the exception.
                Guid mfaEncryptionKey = _controller.Repository.MFALicense.EncryptionKey;


                var client = new HttpClient();
                client.BaseAddress = new Uri(mfaConfiguration.MFAServiceUrl);
                // The client waits at least the request's own timeout plus 25 seconds. Example: a
                // 120-second link gives 145 seconds, above HttpClient's 100-second default, so the
                // timeout is raised; a 60-second OTP gives 85 seconds, so the default 100 is kept.
                TimeSpan timeoutSpecified = new TimeSpan(0, 0, otpRequest.TimeoutSeconds + 25);
                if (client.Timeout < timeoutSpecified)
                {
                    client.Timeout = timeoutSpecified;
                }
                // The channel is tagged with the request's VGMFAKey (the license serial number),
                // and the next line encrypts the request with the license encryption key.
                VGMFASecureChannel secureChannel = new VGMFASecureChannel(otpRequest.VGMFAKey);
                secureChannel.Secure<VGMFAOTPRequest>(otpRequest, mfaEncryptionKey);
                var stringContent = new StringContent(secureChannel.ToJson(), Encoding.UTF8, "application/json");


                // Blocks on the POST. Cancelling the token source makes this throw, and
                // SendRequest turns that into UserCancellation.
                var response = client.PostAsync("api/VGMFA/SendV2", stringContent, cancellationTokenSource.Token).Result;

                if (response.IsSuccessStatusCode)
                {
                    string result = response.Content.ReadAsStringAsync().Result;
                    // A cast from string to VGMFAOTPResponse needs a user-defined explicit
                    // conversion on that type, and that conversion does the parsing.
                    VGMFAOTPResponse mfaResponse = (VGMFAOTPResponse)result;

                    if (mfaResponse.ResponseStatus == ResponseStatus.Success)
                    {
                        return (MFARequestResponseStatus.RequestStatusSuccess, mfaResponse);
                    }
                    VGTrace.WriteVerbose("Error Message: " + mfaResponse.ErrorMessage + ", ResponseStatus: " + mfaResponse.ResponseStatus.ToString() + ", RequestId: " + otpRequest.RequestId, ClassName, nameof(Execute));


                    // ExpectationFailed in the body's status code is checked before the mode-based
                    // timeout mapping.
                    if (mfaResponse.StatusCode == HttpStatusCode.ExpectationFailed)
                    {
                        return (MFARequestResponseStatus.InvalidSubscription, mfaResponse);
                    }

                    // Any remaining body failure is treated as a timeout for the request's mode.
                    if (otpRequest.AuthMode == VGMFAAuthMode.OTP)
                    {
                        return (MFARequestResponseStatus.MFAOTPTimeout, mfaResponse);
                    }
                    else if (otpRequest.AuthMode == VGMFAAuthMode.Link)
                    {
                        return (MFARequestResponseStatus.MFALinkTimeout, mfaResponse);
                    }
                }

                // Reached for non-success HTTP codes, and for failed bodies whose AuthMode is
                // neither OTP nor Link; the body is read again only for the trace.
                string contentMessage = response.Content.ReadAsStringAsync().Result;
                VGTrace.WriteVerbose("Failed sending request to MFAService: Error Message: " + contentMessage + ", RequestId: " + otpRequest.RequestId + ", StatusCode: " + response.StatusCode.ToString(), ClassName, nameof(Execute));
                return (MFARequestResponseStatus.RequestFailed, null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Loads the enrollment record stored under type VGMFAEnrollmentTransientData with the
        // enrollment id as key. Unlike the sign-in lookup, which returns a status, a missing
        // record throws here.
        private VGBaseDistributedTransientDataInformation GetBaseDistributedTransientDataInformation(Guid enrollmentId)
        {
            try
            {
                // Get data from distributed transient data
                VGBaseDistributedTransientDataInformation transientData = _controller.Connection.GetDistributedTransientData("VGMFAEnrollmentTransientData", enrollmentId.ToString());

                if (transientData == null)
                {
                    VGTrace.WriteVerbose($"Could not find DistributedTransientData for mfaEnrollment for Id: {enrollmentId}", ClassName, nameof(GetBaseDistributedTransientDataInformation));
                    throw new VGInvalidOperationException($"VGIdentityMFAModule.GetBaseDistributedTransientDataInformation -> Could not find DistributedTransientData for mfaEnrollment for Id: {enrollmentId}");
                }

                return transientData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Returns only the typed enrollment data and discards the outer record, so callers cannot
        // save changes through it.
        private VGMFAEnrollmentTransientDataInformation GetMFAEnrollmentDataInformation(Guid enrollmentId)
        {
            try
            {
                VGBaseDistributedTransientDataInformation transientData = GetBaseDistributedTransientDataInformation(enrollmentId);
                VGMFAEnrollmentTransientDataInformation mfaEnrollmentData = transientData.GetData<VGMFAEnrollmentTransientDataInformation>();

                if (mfaEnrollmentData == null)// mfa enrollment data invalid. Please re enroll
                {
                    VGTrace.WriteVerbose($"Could not find VGMFAEnrollmentTransientDataInformation from Base data for Id: {enrollmentId}", ClassName, nameof(GetMFAEnrollmentDataInformation));
                    throw new VGInvalidOperationException($"VGIdentityMFAModule.GetMFAEnrollmentDataInformation -> Could not find VGMFAEnrollmentTransientDataInformation for Id: {enrollmentId}");
                }

                return mfaEnrollmentData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Returns both the typed data and its outer record. Saving a change requires putting the
        // data back into the outer record with SetData and then writing that record with
        // SetDistributedTransientData.
        internal VGMFAEnrollmentTransientDataInformation GetEnrollmentTransientDataInformation(Guid enrollmentId, out VGBaseDistributedTransientDataInformation enrollmentTransientData)
        {
            try
            {
                enrollmentTransientData = GetBaseDistributedTransientDataInformation(enrollmentId);
                VGMFAEnrollmentTransientDataInformation mfaEnrollmentData = enrollmentTransientData.GetData<VGMFAEnrollmentTransientDataInformation>();

                if (mfaEnrollmentData == null)
                {
                    // mfa enrollment data invalid. Please re enroll
                    VGTrace.WriteVerbose($"Could not find VGMFAEnrollmentTransientDataInformation from Base data for Id: {enrollmentId}", ClassName, nameof(GetEnrollmentTransientDataInformation));
                    throw new VGInvalidOperationException($"VGIdentityMFAModule.GetMFAEnrollmentDataInformation -> Could not find VGMFAEnrollmentTransientDataInformation for Id: {enrollmentId}");
                }

                return mfaEnrollmentData;

            }
            catch (Exception)
            {
                throw;
            }
        }

        // Reads, changes and writes back one named enrollment parameter. It contains no await, so
        // the whole method runs synchronously on the calling thread.
        internal async Task<VGMFAEnrollmentTransientDataInformation> SetMFAEnrollmentProperties(Guid enrollmentId, string propertyName, string propertyValue)
        {
            try
            {
                // Find properties for Id - Transient Data enrollmentId
                VGMFAEnrollmentTransientDataInformation enrollmentData = GetEnrollmentTransientDataInformation(enrollmentId,out VGBaseDistributedTransientDataInformation enrollmentTransientData);

                enrollmentData.SetParameter(propertyName, propertyValue);
                // The changed data must be put back into the outer record before saving; changing
                // enrollmentData alone changes nothing in storage.
                enrollmentTransientData.SetData(enrollmentData.DataKey, enrollmentData);

                // Save data
                _controller.Connection.SetDistributedTransientData(enrollmentTransientData);

                return enrollmentData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Read-only lookup; an unknown or unreadable enrollment id throws from
        // GetEnrollmentTransientDataInformation.
        internal async Task<VGMFAEnrollmentTransientDataInformation> GetMFAEnrollment(Guid enrollmentId)
        {
            try
            {
                // Find properties for Id - Transient Data enrollmentId
                VGMFAEnrollmentTransientDataInformation enrollmentData = GetEnrollmentTransientDataInformation(enrollmentId, out VGBaseDistributedTransientDataInformation enrollmentTransientData);
                return enrollmentData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Deletes an enrollment by building a record that carries only the type name and the id,
        // without checking that the record exists; later lookups of that id then throw.
        internal void CancelMFAEnrollment(Guid enrollmentId)
        {
            try
            {
                // Set properties for Id - Transient Data enrollmentId
                VGBaseDistributedTransientDataInformation enrollmentTransientData = new VGBaseDistributedTransientDataInformation();
                // The type string must match the one used by
                // GetBaseDistributedTransientDataInformation, or the delete targets a different
                // record.
                enrollmentTransientData.DataKey = enrollmentId.ToString();
                enrollmentTransientData.Type = "VGMFAEnrollmentTransientData";

                _controller.Connection.DeleteDistributedTransientData(enrollmentTransientData);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Returns the enrollment's parameter dictionary as given by GetParameters; an unknown id
        // throws.
        internal async Task<Dictionary<string, string>> GetMFAEnrollmentProperties(Guid enrollmentId)
        {
            try
            {
                // Get transient data for "VGMFAEnrollmentTransientData with id "enrollmentId"
                VGMFAEnrollmentTransientDataInformation enrollmentData = GetEnrollmentTransientDataInformation(enrollmentId, out VGBaseDistributedTransientDataInformation enrollmentTransientData);
                return enrollmentData.GetParameters();
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Only the MicrosoftAuthenticator transport maps to a provider; Email, SMS and None throw,
        // so the TOTP paths reject them.
        private VGOTPAuthenticatorProvider GetVGOTPAuthenticatorProvider(VGMFATransportMode transportMode)
        {
            if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
            {
                return VGOTPAuthenticatorProvider.Microsoft;
            }

            throw new VGInvalidOperationException($"Unsupported transport mode found for Authenticator Provider.");
        }

        // Builds and posts an encrypted authenticator check. As in Execute, the channel is tagged
        // with the license serial number and the payload is encrypted with the license encryption
        // key.
        private HttpResponseMessage GetAuthenticatorResponseMessage(string secretKey, string secureCode)
        {
            // Construct the request for the Security Service
            Guid serialKey = _controller.Repository.MFALicense.EncryptionKey;
            string serialNumber = _controller.Repository.MFALicense.SerialNumber;

            VGIModuleConfigurationObject configuration = GetModuleConfigurationObject();
            VGMFAConfigurationInformation mfaConfiguration = (VGMFAConfigurationInformation)configuration;

            var client = new HttpClient();
            client.BaseAddress = new Uri(mfaConfiguration.MFAServiceUrl);
            // Raised only when TOTPExpirationTime exceeds the client's 100-second default; for
            // example, 30 leaves the timeout at 100 seconds, and there is no extra 25-second
            // margin here.
            TimeSpan timeoutSpecified = new TimeSpan(0, 0, mfaConfiguration.TOTPExpirationTime);
            if (client.Timeout < timeoutSpecified)
            {
                client.Timeout = timeoutSpecified;
            }
            VGMFAAuthenticatorRequest autRequest = new VGMFAAuthenticatorRequest();
            autRequest.SecretKey = secretKey;
            autRequest.SecureCode = secureCode;
            // The serial number tags the channel, and the next line encrypts the secret key and
            // code with the license encryption key.
            VGMFASecureChannel secureChannel = new VGMFASecureChannel(serialNumber);
            secureChannel.Secure<VGMFAAuthenticatorRequest>(autRequest, serialKey);
            var stringContent = new StringContent(secureChannel.ToJson(), Encoding.UTF8, "application/json");

            // Blocks on the POST, and no cancellation token is passed.
            var response = client.PostAsync("api/VGMFA/authenticator/validate/", stringContent).Result;
            return response;
        }

        // Turns the HTTP answer into a VGMFAOTPResponse that callers can test. On a success status
        // the body is parsed as is. On failure the method starts from a Failed response and
        // replaces it with the parsed body when there is one, so a status code such as Gone from
        // the service reaches the callers' checks.
        private VGMFAOTPResponse GetAuthenticatorResponse(string secretKey, string secureCode)
        {
            var response = GetAuthenticatorResponseMessage(secretKey, secureCode);
            VGMFAOTPResponse mfaResponse = null;

            if (response.IsSuccessStatusCode == true)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                mfaResponse = (VGMFAOTPResponse)result;
                return mfaResponse;
            }
            else
            {

                // Default result when the error body is empty or whitespace.
                mfaResponse = new VGMFAOTPResponse();
                mfaResponse.ResponseStatus = ResponseStatus.Failed;

                string serviceResponseMessage = response.Content.ReadAsStringAsync().Result;

                // Check for response from the MFA services.
                if (!string.IsNullOrWhiteSpace(serviceResponseMessage))
                {
                    // A non-empty error body is parsed and replaces the default, so its own
                    // ResponseStatus and StatusCode are what callers see.
                    mfaResponse = (VGMFAOTPResponse)serviceResponseMessage;
                    VGTrace.WriteWarning(serviceResponseMessage, ClassName, nameof(GetAuthenticatorResponse));
                }

                return mfaResponse;
            }

        }

        // Throws unless the principal already has an OTP authenticator claim.
        private VGIdentityOTPAuthenticatorClaim GetVGIdentityOTPAuthenticatorClaim(VGIPrincipalInformation principal)
        {
            if (!principal.Claims.IsSupportedOTPAuthenticator())
            {
                throw new VGInvalidOperationException("OTP authenticator claim is required to get the pending secret key.");
            }
            return principal.Claims.GetOTPAuthenticatorClaim();
        }

        // Confirms an authenticator-app enrollment by checking a code against the pending secret
        // key, not the confirmed one that AuthenticateTOTP uses. Returns Success, OTPExpired when
        // the service reports Gone, and Failure otherwise. A missing principal, claim or pending
        // key throws.
        private VGMFAEnrollmentStatus ValidateAuthenticator(VGMFATransportMode transportMode, string userId, string secureCode)
        {
            try
            {
                VGIPrincipalInformation principal = GetPrincipalById(userId);
                if (principal == null)
                {
                    throw new VGInvalidOperationException("VGIdentityMFAModule.ValidateAuthenticator -> Could not find principal by user id: " + userId);
                }
                VGIdentityOTPAuthenticatorClaim authenticatorClaim = GetVGIdentityOTPAuthenticatorClaim(principal);

                VGOTPAuthenticatorProvider authenticatorProvider = GetVGOTPAuthenticatorProvider(transportMode);

                VGIdentityOTPAuthenticatorData authenticator = authenticatorClaim.GetAuthenticatorData(authenticatorProvider); //Microsoft

                // The pending key is the one created during enrollment and not yet confirmed; the
                // next check rejects an empty or whitespace key.
                string secretKey = authenticator.PendingSecretKey;//pending secretkey
                if (string.IsNullOrWhiteSpace(secretKey))
                {
                    throw new VGInvalidOperationException("Pending secret key is required to validate the request.");
                }

                VGMFAOTPResponse mfaResponse = GetAuthenticatorResponse(secretKey, secureCode);
                if (mfaResponse.ResponseStatus == ResponseStatus.Success)
                {
                    return VGMFAEnrollmentStatus.Success;
                }

                // Only Gone is treated as expiry here; NotAcceptable falls through to Failure.
                if (mfaResponse.StatusCode == HttpStatusCode.Gone)
                {
                    return VGMFAEnrollmentStatus.OTPExpired;
                }

                return VGMFAEnrollmentStatus.Failure;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Completes the enrollment of one transport. It loads the enrollment data, rejects an
        // expired enrollment, and validates the code: Email and SMS against the enrollment record,
        // the authenticator through the service. On success it writes the destination into claims
        // and profile, removes that transport's pending data and logs. Every exception is traced
        // and turned into a Failure response.
        internal async Task<VGMFAEnrollmentResponse> ValidateMFAEnrollment(Guid enrollmentId, string secureCode, VGMFATransportMode transportMode)
        {
            try
            {
                // Get transient data for "VGMFAEnrollmentTransientData with id "enrollmentId"
                VGMFAEnrollmentTransientDataInformation enrollmentData = GetEnrollmentTransientDataInformation(enrollmentId, out VGBaseDistributedTransientDataInformation enrollmentTransientData);

                DateTime now = _controller.GetNow();//

                // An expired enrollment throws, and the catch below turns that into Failure rather
                // than OTPExpired.
                if (enrollmentData.Expiration != null && enrollmentData.Expiration < now)
                {
                    throw new VGInvalidOperationException($"VGIdentityMFAModule.ValidateMFAEnrollment -> The Enrollment transient data for request id '{enrollmentId}' has been expired.");
                }

                VGMFAEnrollmentStatus status = VGMFAEnrollmentStatus.Failure;


                // Email and SMS codes are checked against data held in the enrollment record; the
                // authenticator code is checked by the service against the user's pending key.
                switch (transportMode)
                {
                    case VGMFATransportMode.SMS:
                    case VGMFATransportMode.Email:
                        // Validate the SecureCode
                        status = enrollmentData.ValidateSecureCode(secureCode, transportMode, now);
                        break;
                    case VGMFATransportMode.MicrosoftAuthenticator:
                        // Validate the authenticator.
                        status = ValidateAuthenticator(transportMode, enrollmentData.UserId, secureCode);
                        break;
                    case VGMFATransportMode.None:
                    default:
                        throw new VGInvalidOperationException($"Invalid or Unsupported VG MFA Transport Mode found.");
                }


                // OTPExpired and Failure are returned without saving anything, and the enrollment
                // record is left unchanged.
                if (status == VGMFAEnrollmentStatus.OTPExpired)
                {
                }
                else if (status == VGMFAEnrollmentStatus.Success)
                {
                    // SendEnrollmentRequest stores a Destination for Email and SMS, and that value
                    // is read back here.
                    string destination = enrollmentData.GetDestination(transportMode);

                    // Get user and set properties.
                    string userId = enrollmentData.UserId;

                    // Claims are saved before the transient record is changed, so if saving the
                    // principal throws, the record still holds this transport's pending data.
                    SetUserClaimsOnValidation(userId, destination, transportMode);

                    // Removing the transport's data and saving the record keeps a used code from
                    // being accepted again for that enrollment.
                    enrollmentData.RemoveTransportModeData(transportMode);
                    enrollmentTransientData.SetData(enrollmentData.DataKey, enrollmentData);
                    _controller.Connection.SetDistributedTransientData(enrollmentTransientData);


                    // Log activity
                    VGLogEntry entry = VGLogEntry.GetLogEntryForMFAEnrollment(enrollmentData.UserName, transportMode);
                    _controller.WriteLogCore(entry);//call internal to avoid designer dll requirement 
                }

                return new VGMFAEnrollmentResponse(status, enrollmentId);
            }
            catch (Exception ex)
            {
                // Every failure, including expiry, an unsupported transport and a missing
                // principal, is reported as Failure instead of being thrown.
                VGTrace.TraceException(ex);
                return new VGMFAEnrollmentResponse(VGMFAEnrollmentStatus.Failure, enrollmentId);
            }
        }

        // Applies a validated destination to the principal. Email sets the email claim and its
        // validation time, SMS sets the mobile number, and the authenticator passes the pending
        // key to SetValidated. For Email and SMS, the matching VG profile value is updated or
        // created, saved, and pushed to the user's own identity module when it supports profile
        // sync. Finally MFA settings are enabled and the principal saved.
        private void SetUserClaimsOnValidation(string userId, string destination, VGMFATransportMode transportMode)
        {
            try
            {
                // Get user and set & save claims.
                VGIPrincipalInformation principal = GetPrincipalById(userId);

                if (principal == null)
                {
                    throw new VGInvalidOperationException($"VGIdentityMFAModule.ValidateMFAEnrollment -> Could not find principal for user id: {userId}");
                }


                DateTime now = _controller.GetNow();//

                #region Sync VG Profile mapped claims.
                // Holds the single profile value pushed to the user's identity module below.
                VGModuleProfileSyncValueCollection modProfileValues = new VGModuleProfileSyncValueCollection(1);
                bool isSyncProfileValues = false;

                // All profile attributes are loaded (start 0, count int.MaxValue), so the one
                // typed as email or mobile number can be found.
                VGCraftList<VGProfileAttributeInformation> profileAttributes = _controller.Connection.GetAllProfileAttributes(0, int.MaxValue);

                VGProfileValueCollection vgProfileValues = _controller.Connection.GetProfileValues(userId);//
                // A user without stored profile values starts from an empty collection, so the add
                // path below works.
                if (vgProfileValues == null) { vgProfileValues = new VGProfileValueCollection(); }

                VGProfileAttributeInformation vgProfileAttribute = null;
                VGProfileValue profileValue = null;
                #endregion

                #region Set email claim
                if (transportMode == VGMFATransportMode.Email)
                {
                    if (!principal.Claims.IsSupportedEmail())
                    {
                        VGTrace.WriteVerbose("Added email address claim as not exists in claims", ClassName, nameof(SetUserClaimsOnValidation));
                        principal.Claims.SetClaim(new VGIdentityEmailClaim());
                    }

                    principal.Claims.SetEmail(destination, now);
                    // The validation time is one millisecond after the value time, so the address
                    // is recorded as validated after it was set.
                    principal.Claims.SetEmailValidated(now.AddMilliseconds(1));

                    //VG Profile Claim
                    if (profileAttributes != null && 0 < profileAttributes.Count)
                    {
                        // Only the first attribute typed EmailAddress is used. If there is none,
                        // the profile is left untouched and isSyncProfileValues stays false.
                        vgProfileAttribute = profileAttributes.Where(x => x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress).FirstOrDefault();

                        if (vgProfileAttribute != null)
                        {
                            if (vgProfileValues.Contains(vgProfileAttribute.Id))
                            {
                                vgProfileValues[vgProfileAttribute.Id].SetValue(destination);
                            }
                            else
                            {
                                VGTrace.WriteVerbose("Could not find Email user profile attribute for UserId " + principal.RepositoryId + ". Adding email profile value for email attribute.", ClassName, nameof(SetUserClaimsOnValidation));
                                //If the claims does not exist in the currenet user profile, add a new one.                                                            
                                VGProfileValue vValue = new VGProfileValue();
                                vValue.SetEmailAddress(vgProfileAttribute, principal.RepositoryId, destination);
                                vgProfileValues.Add(vValue);
                            }
                            isSyncProfileValues = true;
                            // profileValue remembers the updated or added entry for the
                            // identity-module sync below.
                            profileValue = vgProfileValues[vgProfileAttribute.Id];
                        }
                    }

                }
                #endregion Set email claim

                #region Set mobile number claim
                if (transportMode == VGMFATransportMode.SMS)
                {
                    if (!principal.Claims.IsSupportedMobileNumber())
                    {
                        VGTrace.WriteVerbose("Added mobile number claim as not exists in claims", ClassName, nameof(SetUserClaimsOnValidation));
                        principal.Claims.SetClaim(new VGIdentityMobileNumberClaim());
                    }

                    principal.Claims.SetMobileNumber(destination, now);
                    // Same one-millisecond ordering as for the email: the validation time comes
                    // after the time the number was set.
                    principal.Claims.SetMobileNumberValidated(now.AddMilliseconds(1));

                    //VG Profile Claim
                    if (profileAttributes != null && 0 < profileAttributes.Count)
                    {

                        // Only the first attribute typed MobileNumber is used; without one, no
                        // profile value is written.
                        VGProfileAttributeInformation vgProfileMobileAttribute = profileAttributes.Where(x => x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber).FirstOrDefault();

                        if (vgProfileMobileAttribute != null)
                        {
                            if (vgProfileValues.Contains(vgProfileMobileAttribute.Id))
                            {
                                vgProfileValues[vgProfileMobileAttribute.Id].SetValue(destination);
                            }
                            else
                            {
                                VGTrace.WriteVerbose("Could not find Mobile Number user profile attribute for UserId " + principal.RepositoryId + ". Adding Mobile Number profile value for mobile number attribute.", ClassName, nameof(SetUserClaimsOnValidation));
                                //If the claims does not exist in the currenet user profile, add a new one.                                                            
                                VGProfileValue vValue = new VGProfileValue();
                                vValue.SetMobileAddress(vgProfileMobileAttribute, principal.RepositoryId, destination);
                                vgProfileValues.Add(vValue);
                            }

                            isSyncProfileValues = true;
                            profileValue = vgProfileValues[vgProfileMobileAttribute.Id];
                        }
                    }
                }

                #endregion

                #region Set Authenticator claim.
                if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                {
                    VGIdentityOTPAuthenticatorClaim authenticatorClaim = GetVGIdentityOTPAuthenticatorClaim(principal);

                    VGOTPAuthenticatorProvider authenticatorProvider = GetVGOTPAuthenticatorProvider(transportMode);
                    VGIdentityOTPAuthenticatorData authenticator = authenticatorClaim.GetAuthenticatorData(authenticatorProvider);

                    // SetValidated receives the pending secret key and a validation time one
                    // millisecond after now, and the claim is then set back on the principal.
                    authenticatorClaim.SetValidated(authenticatorProvider, authenticator.PendingSecretKey, now.AddMilliseconds(1));
                    principal.Claims.SetClaim(authenticatorClaim);

                }
                #endregion Set Authenticator claim.

                #region Save VG Profile mapped claims
                // Profile values are saved only when an email or mobile attribute was found above.
                if (isSyncProfileValues)
                {
                    _controller.Connection.SaveProfileValues(vgProfileValues, userId);

                    #region For set module profile values.
                    try
                    {
                        // Pushes the new value into the identity module that owns the user.
                        // Failures in this block are traced only, so the MFA settings and the
                        // principal update below still happen.
                        VGIIdentityModule idModule = _controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);

                        // profileValue is non-null here, because isSyncProfileValues is set only
                        // together with it; a read-only value is not pushed.
                        if (idModule is VGIModuleSetProfileSyncManager
                           && !profileValue.IsReadOnly)
                        {
                            List<VGModuleMappedProfileInformation> idMappedProfiles = _controller.ModuleHelper.GetAllModuleProfileMappedAttributes(idModule.ModuleName, true);
                            VGModuleMappedProfileInformation currentIdMappedProfile = idMappedProfiles.Where(x => x.VGProfileAttributeId == profileValue.PropertyAttributeId).FirstOrDefault();
                            if (currentIdMappedProfile != null)
                            {
                                modProfileValues.Add(new VGModuleProfileSyncValue
                                {
                                    VGProfileAttributeId = profileValue.PropertyAttributeId,
                                    ProfileValueId = profileValue.Id,
                                    PropertyId = currentIdMappedProfile.ModuleProfileAttributeId,
                                    PropertyName = profileValue.PropertyName,
                                    PropertyValue = profileValue.PropertyValue,
                                    IsChanged = true
                                });
                                // Sent only when the owning module maps one of its own attributes
                                // to this VG attribute; the value is marked IsChanged.
                                _controller.IdentityModuleManager.SetModuleProfileValues(principal, idModule, modProfileValues);
                            }
                        }
                    }
                    catch (Exception sex)
                    {
                        // The exception is traced and not rethrown, so the principal update below
                        // still runs.
                        VGTrace.TraceException(sex);
                        // Do not throw exception at runtime, log this message
                    }

                    #endregion
                }
                #endregion Save VG Profile mapped claims

                #region Set ClaimMFASettings 
                // Adds the MFA settings claim if it is missing and enables it. AuthenticateMFA's
                // native path refuses users without this claim, so this step is what marks a user
                // as enrolled.
                if (!principal.Claims.IsSupportedMFASettings())
                {
                    principal.Claims.SetClaim(new VGIdentityMFASettingsClaim());
                }
                principal.Claims.SetIsMFASettingsEnabled(true);
                #endregion

                // One save for all claim changes. Profile values were saved separately above, so
                // if this call fails, they stay saved while the claims do not.
                _controller.Connection.UpdatePrincipal(principal);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Sends an enrollment code to a new destination and records what is needed to check it
        // later. On success it stores, for the transport, an expiry of now plus OTPExpirationTime
        // and an incremented try count, and for Email and SMS also the code hash returned by the
        // service and the destination; then it saves the record. Returns the mapped status.
        internal async Task<VGMFAEnrollmentResponse> SendEnrollmentRequest(VGBaseDistributedTransientDataInformation enrollmentTransientData, VGMFAEnrollmentTransientDataInformation enrollmentData, string destination, VGMFATransportMode transportMode, CancellationTokenSource cancellationTokenSource)
        {
            try
            {
                VGIModuleConfigurationObject configuration = GetModuleConfigurationObject();
                VGMFAConfigurationInformation mfaConfiguration = (VGMFAConfigurationInformation)configuration;

                // Built without a request id, unlike SendRequest; the enrollment id is used as the
                // request's Id.
                VGMFAOTPRequest otpRequest = new VGMFAOTPRequest();
                otpRequest.VGMFAKey = _controller.Repository.MFALicense.SerialNumber;
                otpRequest.RepositoryId = _controller.Repository.Id.ToString();
                // Tying the request to the enrollment id lets the service's reply be related back
                // to this enrollment.
                otpRequest.Id = enrollmentData.Id.ToString();
                otpRequest.Options = new OTPOptions();

                if (transportMode == VGMFATransportMode.Email)
                {
                    otpRequest.TransportMode = VGMFATransportMode.Email;
                    otpRequest.Template = mfaConfiguration.EmailEnrollmentOTPMessageTemplate;

                }
                else if (transportMode == VGMFATransportMode.SMS)
                {
                    otpRequest.TransportMode = VGMFATransportMode.SMS;
                    otpRequest.Template = mfaConfiguration.SMSEnrollmentOTPMessageTemplate;
                }
                else if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                {
                    // The authenticator transport gets no template; the request is still sent with
                    // the same OTP settings.
                    otpRequest.TransportMode = VGMFATransportMode.MicrosoftAuthenticator;
                }
                else
                {
                    throw new VGInvalidOperationException("Unsupported Transport Mode");
                }


                otpRequest.Recipient = destination;
                // EmailOTPFrom is used as sender for every transport here, including SMS.
                otpRequest.Sender = mfaConfiguration.EmailOTPFrom;
                otpRequest.Options.OTPLength = mfaConfiguration.OTPLength;
                otpRequest.Options.OTPType = GetMFAServiceOtpType(mfaConfiguration.OTPType);
                otpRequest.TimeoutSeconds = mfaConfiguration.OTPExpirationTime;
                // AuthMode is always OTP here, so on success the OTP branch below is always taken.
                otpRequest.AuthMode = VGMFAAuthMode.OTP;

                //Execute
                var mfaResponse = await Execute(otpRequest, mfaConfiguration, cancellationTokenSource);

                if (mfaResponse.status == MFARequestResponseStatus.RequestStatusSuccess)
                {
                    if (otpRequest.AuthMode == VGMFAAuthMode.OTP)
                    {
                        // Example: OTPExpirationTime 300 at controller time T gives an expiry of T
                        // plus 5 minutes.
                        DateTime dateTime = _controller.GetNow().AddSeconds(otpRequest.TimeoutSeconds);
                        enrollmentData.TransportModeData[transportMode].Expiration = dateTime;
                        // The try count grows only on successful sends.
                        enrollmentData.TransportModeData[transportMode].TriedCount = enrollmentData.TransportModeData[transportMode].TriedCount + 1;

                        if (transportMode == VGMFATransportMode.Email)
                        {
                            ((VGMFAEnrollmentEmailData)enrollmentData.TransportModeData[transportMode]).SecureHashCode = mfaResponse.response.VGMFAOTPHash;
                            ((VGMFAEnrollmentEmailData)enrollmentData.TransportModeData[transportMode]).Destination = destination;
                        }
                        else if (transportMode == VGMFATransportMode.SMS)
                        {
                            ((VGMFAEnrollmentSMSData)enrollmentData.TransportModeData[transportMode]).SecureHashCode = mfaResponse.response.VGMFAOTPHash;
                            ((VGMFAEnrollmentSMSData)enrollmentData.TransportModeData[transportMode]).Destination = destination;
                        }

                        // The changed data is put back into the outer record before saving, as
                        // GetEnrollmentTransientDataInformation requires.
                        enrollmentTransientData.SetData(enrollmentData.DataKey, enrollmentData);

                        // Save
                        _controller.Connection.SetDistributedTransientData(enrollmentTransientData);
                    }

                }

                // MFALinkTimeout cannot occur because AuthMode is OTP, and RequestFailed becomes
                // Failure. A cancellation makes Execute throw, and the catch traces it and
                // rethrows.
                return new VGMFAEnrollmentResponse(GetEnrollmentStatus(mfaResponse.status), enrollmentData.Id);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        // Maps service outcomes to enrollment outcomes; RequestFailed, UserCancellation,
        // MFALinkTimeout and None all become Failure.
        private VGMFAEnrollmentStatus GetEnrollmentStatus(MFARequestResponseStatus mfaServiceStatus)
        {
            if (mfaServiceStatus == MFARequestResponseStatus.RequestStatusSuccess)
            {
                return VGMFAEnrollmentStatus.Success;
            }
            else if (mfaServiceStatus == MFARequestResponseStatus.MFAOTPTimeout)
            {
                return VGMFAEnrollmentStatus.OTPExpired;
            }
            else if (mfaServiceStatus == MFARequestResponseStatus.InvalidSubscription)
            {
                return VGMFAEnrollmentStatus.InvalidSubscription;
            }

            return VGMFAEnrollmentStatus.Failure;
        }

        // Builds the sign-in OTP or link request from configuration and from the principal's email
        // or mobile number, then sends it through Execute. For a successful OTP it stores the
        // returned hash and expiry on the principal for AuthenticateOTP. Cancellation returns
        // UserCancellation; other errors are traced and rethrown.
        private async Task<MFARequestResponseStatus> SendRequest(VGMFACredential credential, VGIPrincipalInformation principal)
        {

            try
            {
                VGIModuleConfigurationObject configuration = GetModuleConfigurationObject();
                VGMFAConfigurationInformation mfaConfiguration = (VGMFAConfigurationInformation)configuration;

                // Built with the sign-in request id; AuthenticateOTP later builds a
                // VGMFAOTPRequest with the same id to hash the entered code.
                VGMFAOTPRequest otpRequest = new VGMFAOTPRequest(credential.RequestId.ToString());
                otpRequest.IsTest = credential.IsTest;
                otpRequest.VGMFAKey = _controller.Repository.MFALicense.SerialNumber;
                otpRequest.RepositoryId = _controller.Repository.Id.ToString();
                // A fresh GUID on every send, separate from the request id.
                otpRequest.Id = System.Guid.NewGuid().ToString();
                otpRequest.Options = new OTPOptions();


                if (credential.TransportMode == VGMFATransportMode.Email)
                {
                    otpRequest.TransportMode = VGMFATransportMode.Email;
                    if (!principal.Claims.IsSupportedEmail())
                    {
                        throw new VGInvalidOperationException("could not find email for user:" + credential.Username);
                    }

                    string email = principal.Claims.GetEmail();
                    if (string.IsNullOrEmpty(email))
                    {
                        throw new VGInvalidOperationException("Email address is empty for user:" + credential.Username);
                    }

                    otpRequest.Recipient = email;

                    // An auth mode other than OTP or Link leaves template, timeout and mode at
                    // their defaults.
                    if (credential.AuthenticationMode == VGMFAAuthMode.OTP)
                    {
                        otpRequest.Template = mfaConfiguration.EmailOTPMessageTemplate;
                        otpRequest.Sender = mfaConfiguration.EmailOTPFrom;
                        otpRequest.Options.OTPLength = mfaConfiguration.OTPLength;
                        otpRequest.Options.OTPType = GetMFAServiceOtpType(mfaConfiguration.OTPType);
                        otpRequest.TimeoutSeconds = mfaConfiguration.OTPExpirationTime;
                        otpRequest.AuthMode = VGMFAAuthMode.OTP;
                        otpRequest.Subject = mfaConfiguration.EmailOTPSubject;
                    }
                    else if (credential.AuthenticationMode == VGMFAAuthMode.Link)
                    {
                        otpRequest.AuthMode = VGMFAAuthMode.Link;
                        otpRequest.Template = mfaConfiguration.EmailLinkMessageTemplate;
                        otpRequest.Sender = mfaConfiguration.EmailLinkFrom;
                        otpRequest.Subject = mfaConfiguration.EmailLinkSubject;
                        otpRequest.TimeoutSeconds = mfaConfiguration.LinkExpirationTime;
                    }
                }
                else if (credential.TransportMode == VGMFATransportMode.SMS)
                {
                    otpRequest.TransportMode = VGMFATransportMode.SMS;
                    // SMS uses a fixed sender name instead of a configured one.
                    otpRequest.Sender = "Talmerex";
                    if (!principal.Claims.IsSupportedMobileNumber())
                    {
                        throw new VGInvalidOperationException("could not find mobile number for user:" + credential.Username);
                    }

                    string mobilenumber = principal.Claims.GetMobileNumber();
                    // A number claim that is present but empty throws, which matches the
                    // missing-number check already done in AuthenticateMFA.
                    if (string.IsNullOrEmpty(mobilenumber))
                    {
                        throw new VGInvalidOperationException("MobileNumber is empty for user:" + credential.Username);
                    }

                    otpRequest.Recipient = mobilenumber;
                    if (credential.AuthenticationMode == VGMFAAuthMode.OTP)
                    {
                        otpRequest.AuthMode = VGMFAAuthMode.OTP;
                        otpRequest.Template = mfaConfiguration.SMSOTPMessageTemplate;
                        otpRequest.Options.OTPLength = mfaConfiguration.OTPLength;
                        otpRequest.Options.OTPType = GetMFAServiceOtpType(mfaConfiguration.OTPType);
                        otpRequest.TimeoutSeconds = mfaConfiguration.OTPExpirationTime;
                    }
                    else if (credential.AuthenticationMode == VGMFAAuthMode.Link)
                    {
                        otpRequest.AuthMode = VGMFAAuthMode.Link;
                        otpRequest.Template = mfaConfiguration.SMSLinkMessageTemplate;
                        otpRequest.TimeoutSeconds = mfaConfiguration.LinkExpirationTime;
                    }
                }
                else
                {
                    throw new VGInvalidOperationException("Unsupported Transport Mode");
                }

                VGTrace.WriteVerbose("Executing VG MFA Send request -> username: " + credential.Username + ", action: " + credential.Action.ToString() + ", Transport Mode: " + credential.TransportMode.ToString() + ", RequestId: " + credential.RequestId.ToString() + ", AuthenticationMode: " + credential.AuthenticationMode.ToString() + ", recipient: " + otpRequest.Recipient + ", template: " + otpRequest.Template + ", TimeoutSec: " + otpRequest.TimeoutSeconds.ToString() + " ", ClassName, nameof(SendRequest));


                // Set cancellation token source. This will allow us to cancel the mfa request from user by pressing "Cancel" button.
                if (credential.CancelTokenSource == null)
                {
                    // A credential without a token source gets one here, so cancelling through
                    // this same credential object can stop the call.
                    credential.CancelTokenSource = new CancellationTokenSource();
                }

                // Excecute 
                var mfaResponse = Execute(otpRequest, mfaConfiguration, credential.CancelTokenSource).Result;

                // Execute contains no await, so its exceptions surface here through .Result
                // wrapped in AggregateException; the catch blocks below handle them.
                if (mfaResponse.status == MFARequestResponseStatus.RequestStatusSuccess)
                {
                    if (otpRequest.AuthMode == VGMFAAuthMode.OTP)
                    {
                        DateTime dateTime = _controller.GetNow().AddSeconds(otpRequest.TimeoutSeconds);
                        // Hash and expiry are saved at once; a second send replaces both, so only
                        // the latest code can pass AuthenticateOTP.
                        principal.Claims.SetMFASecureCodeHash(mfaResponse.response.VGMFAOTPHash);
                        principal.Claims.SetMFASecureCodeExpirationTime(dateTime);

                        _controller.Connection.UpdatePrincipal(principal);
                    }
                }
                return mfaResponse.status;
            }

            catch (TaskCanceledException tex)
            {
                VGTrace.TraceException(tex);
                // A TaskCanceledException that arrives unwrapped is also reported as user
                // cancellation.
                return MFARequestResponseStatus.UserCancellation;
            }
            catch (AggregateException ex)
            {
                VGTrace.TraceException(ex);
                // A cancellation goes through PostAsync(...).Result inside Execute and then
                // Execute(...).Result here, so it arrives as nested AggregateExceptions, and
                // Flatten unwraps them. HttpClient's own timeout also raises
                // TaskCanceledException, an OperationCanceledException, so a timed-out call is
                // reported as UserCancellation too.
                if (ex.Flatten().InnerExceptions.Any(e => e is OperationCanceledException))
                {
                    return MFARequestResponseStatus.UserCancellation;
                }
                // Any aggregate that does not contain a cancellation is rethrown to
                // AuthenticateMFA.
                throw ex;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }

        }

        /// <summary>
        /// Method that logs the warnings on MFA License was invalid/Expired.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        private void LogGlobalEventMessage(string title, string message)
        {
            // Log activity
            VGLogEntry entry = VGLogEntry.GetMFAGlobalPolicyWarning(title, message);
            // Goes to the global MFA policy log, with no user attached.
            _controller.WriteLogCore(entry);//call internal to avoid designer dll requirement 

        }

        /// <summary>
        /// Method that logs the warnings in each MFA attempt from the user.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="message"></param>
        private void LogApplicationEventMessage(string title, string userId, string userName, string message)
        {
            // Log activity
            VGLogEntry entry = VGLogEntry.GetMFAApplicationPolicyWarning(title, userId, userName, message);
            _controller.WriteLogCore(entry);//call internal to avoid designer dll requirement 
        }

        // Asks the MFA service for the current license of the given serial number and returns a
        // new VGMFALicense, leaving the passed object unchanged. An HTTP error returns a license
        // marked invalid, without LastServerCheck. Success decrypts the reply and copies expiry,
        // transport permissions and encryption key into a license marked valid, stamped with
        // controller time. Exceptions propagate.
        internal VGMFALicense RefreshMFALicense(VGMFALicense license)
        {
            VGArgumentValidation.CheckForNullReference(license, nameof(license));
            // Built from the serial number alone, so every field the service does not supply keeps
            // its default value.
            VGMFALicense refreshedLicense = new VGMFALicense(license.SerialNumber);

            try
            {
                VGIModuleConfigurationObject configuration = GetModuleConfigurationObject();
                VGMFAConfigurationInformation mfaConfiguration = (VGMFAConfigurationInformation)configuration;

                HttpClient client = new HttpClient();

                client.BaseAddress = new Uri(mfaConfiguration.MFAServiceUrl);

                // GET with the serial number appended to the path, using HttpClient's default
                // timeout and no cancellation token.
                HttpResponseMessage response = client.GetAsync("api/VGMFA/LicenseInfo/" + license.SerialNumber).Result;

                // A failed HTTP answer is traced with its body and status code, and no exception
                // is thrown.
                if (!response.IsSuccessStatusCode)
                {
                    string contentMessage = response.Content.ReadAsStringAsync().Result;
                    VGTrace.WriteError($"Error while refreshing MFA license. Message: { contentMessage }. Status: { response.StatusCode }", ClassName, nameof(RefreshMFALicense));

                    // Add the error status on MFA License.
                    refreshedLicense.SetInvalidLicense();
                    return refreshedLicense;
                }

                string result = response.Content.ReadAsStringAsync().Result;

                VGMFASecureChannel channel = JsonConvert.DeserializeObject<VGMFASecureChannel>(result);
                // The channel carries the key used to decrypt its own payload.
                VGMFALicenseInfo mfaLicense = channel.DeSecure<VGMFALicenseInfo>(channel._secureEncryptionKey);

                refreshedLicense.SetLicense(license.SerialNumber, mfaLicense.ExpiryDate, mfaLicense.AllowEmail, mfaLicense.AllowSMS, mfaLicense.AllowSMSCustomization, mfaLicense.EncryptionKey, mfaLicense.AllowTOTP, VGMFALicense.VGMFALicenseStatus.Valided);
            }
            catch (Exception)
            {
                throw;
            }

            // Only the successful path reaches this stamp.
            refreshedLicense.LastServerCheck = _controller.GetNow();
            return refreshedLicense;
        }
        #endregion


        /// <summary>
        /// Gets the module configuration object.
        /// </summary>
        /// <returns>be the Module configuration object</returns>
        public VGIModuleConfigurationObject GetModuleConfigurationObject()
        {
            // Returns the object set by the constructor or by SetModuleConfigurationObject.
            return _moduleConfiguration;
        }
        /// <summary>
        /// Sets the module configuration object.
        /// </summary>
        /// <param name="config">be the object of Module configuration object</param>
        public void SetModuleConfigurationObject(VGIModuleConfigurationObject config)
        {
            // Stored as given, with no null check, no type check and no call to
            // ValidateConfiguration.
            _moduleConfiguration = config;
        }
        /// <summary>
        /// Validates the configuration.
        /// </summary>
        /// <param name="config">be the Generic configuration object.</param>
        /// <returns></returns>
        public bool ValidateConfiguration(VGIModuleConfigurationObject config)
        {
            // Checks only the channels flagged as supported and throws VGModuleException at the
            // first problem, otherwise returns true. A config of another type makes this as-cast
            // yield null, and the first property access then throws.
            VGMFAConfigurationInformation mfaConfiguration = config as VGMFAConfigurationInformation;
            if (mfaConfiguration.IsEmailLinkSupported)
            {
                if (String.IsNullOrEmpty(mfaConfiguration.EmailLinkFrom))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter EmailLinkFrom");
                }

                if (String.IsNullOrEmpty(mfaConfiguration.EmailLinkSubject))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter EmailLinkSubject");
                }

                // Email templates are optional: an empty or whitespace template passes, but a
                // non-empty one must contain at least one link key. Any calls Contains for each
                // key, so a plain substring match is enough.
                if (!string.IsNullOrWhiteSpace(mfaConfiguration.EmailLinkMessageTemplate) && !LinkMessageTemplateVariable.Any(mfaConfiguration.EmailLinkMessageTemplate.Contains))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, $"LinkMessageTemplateVariable must contain any one variable: {string.Join(",", LinkMessageTemplateVariable)}");
                }
            }

            // Email OTP needs a sender and a subject; its template follows the same
            // optional-but-must-contain-a-key rule with the OTP keys.
            if (mfaConfiguration.IsEmailOTPSupported)
            {
                if (String.IsNullOrEmpty(mfaConfiguration.EmailOTPFrom))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter EmailOTPFrom");
                }

                if (String.IsNullOrEmpty(mfaConfiguration.EmailOTPSubject))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter EmailOTPSubject");
                }

                if (!string.IsNullOrWhiteSpace(mfaConfiguration.EmailOTPMessageTemplate) && !OTPMessageTemplateVariable.Any(mfaConfiguration.EmailOTPMessageTemplate.Contains))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, $"EmailOTPMessageTemplate must contain any one variable: {string.Join(",", OTPMessageTemplateVariable)}");
                }

            }
            if (mfaConfiguration.IsSMSLinkSupported)
            {
                if (String.IsNullOrEmpty(mfaConfiguration.SMSLinkMessageTemplate))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter SMSLinkMessageTemplate");
                }

                // SMS templates are required, and must contain a key, unlike the email ones.
                if (!LinkMessageTemplateVariable.Any(mfaConfiguration.SMSLinkMessageTemplate.Contains))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, $"SMSLinkMessageTemplate must contain variable: {string.Join(",", LinkMessageTemplateVariable)}");
                }

            }
            if (mfaConfiguration.IsSMSOTPSupported)
            {
                if (String.IsNullOrEmpty(mfaConfiguration.SMSOTPMessageTemplate))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, "Please enter SMSOTPMessageTemplate");
                }

                // Same rule for SMS OTP, using the OTP keys from VGMFAOTPRequest.
                if (!OTPMessageTemplateVariable.Any(mfaConfiguration.SMSOTPMessageTemplate.Contains))
                {
                    throw new VGModuleException(VGModuleErrorStatus.ConfigurationValidationFailed, $"SMSOTPMessageTemplate must contain variable: {string.Join(",", OTPMessageTemplateVariable)}");
                }

            }

            return true;
        }

        #region Methods from VGIdentityModule's Interfaces /
        #region VGIIdentityModuleGetAllAttributes
        /// <summary>
        /// Gets all the module attributes defined inside the module.
        /// </summary>
        /// <returns></returns>
        public List<VGIdentityModuleProfileAttribute> GetModuleProfileAttributes()
        {
            // Returns the helper's list as is.
            return VGMFAModuleProfileAttributesHelper.LstModuleProfileAttributes;
        }
        #endregion //VGIIdentityModuleGetAllAttributes

        #region VGIIdentityModuleCreateUser
        /// <summary>
        /// Creates an User.
        /// </summary>
        /// <param name="userId">The identifier of WGU identity on user information.</param>
        /// <param name="userInfo">The user</param>
        /// <returns></returns>
        public VGIdentityModuleCreateUserStatus CreateUser(string userId, IdentityInformationOptions.VGClaimSet userInfo)
        {
            // Does nothing and always reports Success.
            return new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.Success);
        }

        public string GetCreateUserStatusBarMessage()
        {
            // No status message is shown after creating a user.
            return "";
        }
        #endregion //VGIIdentityModuleCreateUser

        #region VGIIdentityModuleUpdateUser
        // Updating a user is a no-op for this module.
        public void UpdateUser(VGIIdentityModuleUserIdentity user)
        {
        }
        #endregion //VGIIdentityModuleCreateUser

        #region VGIIdentityModuleDeleteUser
        // Deleting a user is a no-op for this module.
        public void DeleteUser(VGIIdentityModuleUserIdentity user)
        {
        }
        #endregion //VGIIdentityModuleDeleteUser

        public bool IsSupportedUniqueEmail(VGIIdentityModuleUserIdentity user)
        {
            // Always true.
            return true;
        }

        /// <summary>
        /// Sets the profile attribute values of the MFA module identity.
        /// </summary>
        /// <param name="user">the modules identity object.</param>
        /// <param name="vgModuleProfileValues">sync profile values of module's identity claim..</param>
        /// <returns></returns>
        public VGModuleProfileSyncValueCollection SetModuleProfileValues(VGIIdentityModuleUserIdentity user, VGModuleProfileSyncValueCollection vgModuleProfileValues)
        {
            // Returns the given values unchanged; nothing is written to the module.
            return vgModuleProfileValues;
        }

        /// <summary>
        /// Gets the profile attribute values from the VGMFA module identity.
        /// </summary>
        /// <param name="user">the modules identity object.</param>
        /// <param name="vgModuleProfileValues">sync profile values of module's identity claim.</param>
        public void GetModuleProfileValues(VGIIdentityModuleUserIdentity user, VGModuleProfileSyncValueCollection vgModuleProfileValues)
        {

            //Set the values for the properties
            List<VGIdentityModuleProfileAttribute> lstAttributes = GetModuleProfileAttributes();

            // Finds the module's VG-type attributes for mobile number and email, and fills each
            // one from the user's claims.
            VGIdentityModuleProfileAttribute mobileNumberIdModuleMandatoryAttribute = lstAttributes.Find(x => x.AttributeInformationType == VGAttribute_InformationType.MobileNumber && x.AttributeType == ProfileAttributeType.VG);
            VGIdentityModuleProfileAttribute emailIdModuleMandatoryAttribute = lstAttributes.Find(x => x.AttributeInformationType == VGAttribute_InformationType.EmailAddress && x.AttributeType == ProfileAttributeType.VG);

            // A value is copied only when the collection already has an entry for that attribute's
            // id; no entries are added.
            if (vgModuleProfileValues.Contains(mobileNumberIdModuleMandatoryAttribute.Id)
                && mobileNumberIdModuleMandatoryAttribute != null)
            {
                vgModuleProfileValues[mobileNumberIdModuleMandatoryAttribute.Id].PropertyValue = user.Claims.GetMobileNumber();
            }
            if (vgModuleProfileValues.Contains(emailIdModuleMandatoryAttribute.Id)
                && emailIdModuleMandatoryAttribute != null)
            {
                vgModuleProfileValues[emailIdModuleMandatoryAttribute.Id].PropertyValue = user.Claims.GetEmail();
            }
        }

        #endregion //Methods from VGIdentityModule's Interfaces
    }
}
