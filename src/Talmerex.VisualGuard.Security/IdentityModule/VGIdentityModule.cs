using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Principal;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityModule
{

    #region VGIdentityModule class
    /// <summary>
    /// Represents an object that encapsulates how users are stored and organized like Windows Authentication or ASP.NET Authentication.
    /// </summary>
    public abstract class VGIdentityModule : VGModuleBase, VGIIdentityModule
    {
        internal enum VGIdentityModuleType
        {
            /// <summary>
            /// Normal Identity module type
            /// </summary>
            Normal = 0x00,
            /// <summary>
            /// Represents a secret module. Only for VG.
            /// </summary>
            Secret = 0x01
        }

        /// <summary>
        /// Validate if identity information is supported by the identity module.
        /// </summary>
        /// <param name="identity">Identity information.</param>
        /// <returns>True if identity information is supported by the identity module else false.</returns>
        public abstract bool IsSupportedIdentity(IIdentity identity);

        /// <summary>
        /// Gets the image of indentity module.
        /// </summary>
        /// <param name="isAdministrator">If the user is an administrator.</param>
        /// <returns>The image of indentity module (48x48)</returns>
        public abstract Icon GetImage(bool isAdministrator);

        /// <summary>
        /// Gets the image of indentity module depending on a principal.
        /// </summary>
        /// <param name="isAdministrator">If the user is an administrator.</param>
        /// <param name="principal">The principal information.</param>
        /// <returns></returns>
        public abstract Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator);

        private string _moduleName = null;
        private Guid _id = Guid.Empty;

        private bool _isVGModule = false;
        private VGAuthenticationMode _requiredAuthenticationMode = VGAuthenticationMode.None;
        private VGIdentityModuleType _internalType = VGIdentityModuleType.Normal;
        private bool _hasModulePrefixInUserId = false;

        internal VGIdentityModule(Guid id, string moduleName, bool isVGModule, bool hasModulePrefixInUserId, VGAuthenticationMode mode)
        {
            // Name and id are checked before any field is set, so a failed check leaves no
            // partially built module.
            if (string.IsNullOrEmpty(moduleName))
            {
                throw new Exception("Module name is null or empty");
            }
            if (id == Guid.Empty)
            {
                throw new Exception("Module id is empty");
            }

            // For a non-VG module without a user-id prefix, a name beginning with "VG" is
            // rejected.
            if ((isVGModule == false) && (hasModulePrefixInUserId == false) && (moduleName.StartsWith("VG") == true))
            {
                throw new Exception("Module name does not start by 'VG'");
            }

            // The id bytes are read in both branches below, so they are extracted once here.
            byte[] guidData = id.ToByteArray();

            _requiredAuthenticationMode = mode;

            if (isVGModule == true)
            {
                // The last byte of the id, in ToByteArray order, selects the internal type. Any
                // value other than Normal makes IsSpecialModule return true.
                _internalType = (VGIdentityModuleType)guidData[15];
            }
            else
            {
                // Non-VG modules always get Custom mode, so the mode argument only matters for VG
                // modules.
                _requiredAuthenticationMode = VGAuthenticationMode.Custom;
                _internalType = VGIdentityModuleType.Normal;

                // A non-VG module may not have an id whose first four bytes are all zero. For
                // example, an id beginning 00000000- is rejected here.
                if ((guidData[0] == 0x00) && (guidData[1] == 0x00) && (guidData[2] == 0x00) && (guidData[3] == 0x00))
                {
                    throw new Exception("Module id does not start by 4 byte equals 0");
                }
                // This forces prefixing for every non-VG module, whatever the caller passed. The
                // stored flag at the end of the constructor reads the updated value.
                hasModulePrefixInUserId = true;
            }

            _id = id;
            _moduleName = moduleName;
            _isVGModule = isVGModule;
            _hasModulePrefixInUserId = hasModulePrefixInUserId;
        }

  
        internal VGIdentityModule(Guid id, string moduleName, bool isVGModule, VGAuthenticationMode mode)
            : this(id, moduleName, isVGModule, false, mode)
        {
        }
        

        /// <summary>
        /// Initializes a new instance of the VGIdentityModule class.
        /// </summary>
        /// <param name="id">Id Guid.</param>
        /// <param name="moduleName">The name of the module.</param>
        public VGIdentityModule(Guid id, string moduleName)
            : this(id, moduleName, false, VGAuthenticationMode.Custom)
        {
        }

        internal bool IsVGModule
        {
            get { return _isVGModule; }
        }

        internal bool HasModulePrefixInUserId
        {
            get { return _hasModulePrefixInUserId; }
        }

        /// <summary>
        /// Gets the name of the identity module.
        /// </summary>
        public string Name
        { 
            // This is the same value as ModuleName, which is fixed at construction and never null
            // or empty.
            get { return this.ModuleName; }
        }

        /// <summary>
        /// Gets a string that represents the type of the module as a unique ID.
        /// </summary>
        public override Guid Id { get { return _id; } }

        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        public override string ModuleName { get { return _moduleName; } }

        /// <summary>
        /// Gets the display name of the module.
        /// </summary>
        abstract public string DisplayName { get;  }

        /// <summary>
        /// Gets the type of the module.
        /// </summary>
        public override VGModuleType ModuleType { get { return VGModuleType.Identity; } }

        internal override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Gets the priority of the module. A lowest value is equal to highest priority.
        /// </summary>
        public virtual int Priority 
        { 
            get 
            { 
                // The default priority is 100. Lower values mean higher priority, so overriding
                // with a smaller number ranks a module ahead of the default ones.
                return 100; 
            } 
        }

        /// <summary>
        /// Gets if the module is internal module provided with Visual Guard.
        /// </summary>
        public bool IsInternalModule
        {
            get
            {
                // This mirrors the flag given at construction. The public constructor always
                // passes false.
                return IsVGModule;
            }
        }

        /// <summary>
        /// Gets if the module is a special module.
        /// </summary>
        public bool IsSpecialModule
        {
            // This is true for any internal type other than Normal. Only VG modules can have a
            // type other than Normal, because it is set from the id byte only for them.
            get { return _internalType != VGIdentityModuleType.Normal; }
        }

        /// <summary>
        /// Gets the required authentication mode.
        /// Valid only for inner module of Visual Guard.
        /// </summary>
        public VGAuthenticationMode RequiredAuthenticationMode
        {
            // For non-VG modules this is always Custom.
            get { return _requiredAuthenticationMode; }
        }


        /// <summary>
        /// Authenticates a user .
        /// </summary>
        /// <param name="credential">Authentication information</param>
        /// <param name="context">The context about authentication.</param>
        /// <returns>The role of the user if authentification succeed.</returns>
        public abstract VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context);

        /// <summary>
        /// Authenticates a user. It does not call any event.
        /// </summary>
        /// <param name="credential"></param>
        /// <returns></returns>
        public VGAuthentificationModuleResponse Authenticate(VGICredential credential, VGAuthenticationContext context)
        {
            // Only the module's core method is called here, with no event raised around it.
            VGAuthentificationModuleResponse resp = AuthenticateCore(credential, context);
            return resp;
        }

        /// <summary>
        /// Creates an instance of an users action.
        /// </summary>
        /// <param name="operationId">An operation id.</param>
        /// <param name="name">Name of the action.</param>
        /// <returns>An instance that represents an user action.</returns>
        protected VGModuleAction CreateUserAction(int operationId, string name)
        {
            // The action is tied to this module's name and always targets users.
            VGModuleAction action = new VGModuleAction(VGModuleType.Identity, this.ModuleName);
            action.Operation = operationId;
            action.OperationName = name;
            action.Target = VGCustomModuleTarget.User;
            return action;
        }

        public abstract VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity);

        /// <summary>
        /// The prefix flag and module name are stamped onto the result after the module returns.
        /// Any values the module set for these two are therefore replaced. The result must not be
        /// null.
        /// </summary>
        public VGIdentitiesLoading GetIdentitiesByIdentity(IIdentity identity)
        {
            VGIdentitiesLoading result = this.GetIdentitiesByIdentityCore(identity);
            result.HasModulePrefixInUserId = this.HasModulePrefixInUserId;
            result.ModuleName = this.ModuleName;
            
            return result; 
        }

        public abstract VGIIdentity IdentityConvertor(IIdentity identity);

        public VGClaimSet GetUserInformation(string userId)
        {
            // This starts from a copy of the defaults, so filling in this user's values never
            // touches the cached set.
            VGClaimSet claims = GetDefaultClaimSet();

            // A user id claim is guaranteed to exist before the id is assigned below, even for
            // modules that do not declare one.
            if (claims.IsSupportedUserId() == false)
            {
                VGIdentityIdReadOnlyClaim uidClaim = new VGIdentityIdReadOnlyClaim();
                claims.SetClaim(uidClaim);
            }
            // The claim is looked up by the "VG_ID" key and typed as the read-only id claim.
            VGIdentityIdReadOnlyClaim idClaim = claims.Get<VGIdentityIdReadOnlyClaim>("VG_ID");
            idClaim.IdentityId = userId;

            try
            {
                this.LoadUserInformationCore(claims);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // On any failure while loading, the exception is traced and an empty claim set is
                // returned instead of null. Callers therefore see no claims rather than an
                // exception.
                return new VGClaimSet();
            }

            return claims;
        }

        protected abstract void LoadUserInformationCore(VGClaimSet userInfo);

        /// <summary>
        /// Unlike GetUserInformation, this lets exceptions from the module propagate, and it fills
        /// the set the caller passes in.
        /// </summary>
        public void LoadUserInformation(VGClaimSet userInfo)
        {
            this.LoadUserInformationCore(userInfo);
        }

        private VGClaimSet _defaultClaims = null;

        /// <summary>
        /// Gets the default claims supported by the identity module.
        /// </summary>
        /// <returns>A copy of the default claims supported by the identity module.</returns>
        public VGClaimSet GetDefaultClaimSet()
        {
            // The set is built only once per instance, on the first call. Later calls reuse it, so
            // interface flags read here, such as UserIdIsReadOnly, are captured at that first
            // call.
            if (_defaultClaims == null)
            {
                _defaultClaims = new VGClaimSet();
                _defaultClaims.ModuleName = ModuleName;

                // Each capability interface the module implements adds its claims. For interfaces
                // with a read-only flag, the read-only variant is added instead of the editable
                // one.
                if (this is VGIIdentityModuleUserIdInformation)
                {
                    if (((VGIIdentityModuleUserIdInformation)this).UserIdIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityIdReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityIdClaim());
                }

                if (this is VGIIdentityModuleUserNameInformation)
                {
                    if (((VGIIdentityModuleUserNameInformation)this).UsernameIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityUserNameReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityUserNameClaim());
                }

                if (this is VGIIdentityModuleActivityDate)
                {
                    _defaultClaims.SetClaim(new VGIdentityActivityDateClaim());
                }

                if (this is VGIIdentityModuleAnswerAndQuestion)
                {
                    _defaultClaims.SetClaim(new VGIdentityPasswordAnswerAndQuestionClaim());
                }

                if (this is VGIIdentityModuleApprovalSystem)
                {
                    _defaultClaims.SetClaim(new VGIdentityApprovalSystemClaim());
                }

                if (this is VGIIdentityModuleLockingSystem)
                {
                    _defaultClaims.SetClaim(new VGIdentityLockingSystemClaim());
                }

                if (this is VGIIdentityModuleAccountTypeSystem)
                {
                    _defaultClaims.SetClaim(new VGIdentityAccountTypeClaim());
                }

                // MFA support contributes two claims: the settings claim and the secure code
                // claim.
                if (this is VGIIdentityModuleMFASupport)
                {
                    _defaultClaims.SetClaim(new VGIdentityMFASettingsClaim());
                    _defaultClaims.SetClaim(new VGIdentityMFASecureCodeClaim());
                }

                if (this is VGIIdentityModuleUserCommentInformation)
                {
                    if (((VGIIdentityModuleUserCommentInformation)this).CommentIsReadOnly)
                    {
                        _defaultClaims.SetClaim(new VGIdentityCommentReadOnlyClaim());
                    }
                    else
                    {
                        _defaultClaims.SetClaim(new VGIdentityCommentClaim());
                    }
                }

                if (this is VGIIdentityModuleUserTitleInformation)
                {
                    if (((VGIIdentityModuleUserTitleInformation)this).TitleIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityTitleReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityTitleClaim());
                }

                if (this is VGIIdentityModuleUserFirstNameInformation)
                {
                    if (((VGIIdentityModuleUserFirstNameInformation)this).FirstNameIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityFirstNameReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityFirstNameClaim());
                }

                if (this is VGIIdentityModuleUserLastNameInformation)
                {
                    if (((VGIIdentityModuleUserLastNameInformation)this).LastNameIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityLastNameReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityLastNameClaim());
                }

                if (this is VGIIdentityModuleUserEmail)
                {
                    if (((VGIIdentityModuleUserEmail)this).EmailIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityEmailReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityEmailClaim());
                }

                if (this is VGIIdentityModuleUserMobileNumber)
                {
                    if (((VGIIdentityModuleUserMobileNumber)this).MobileNumberIsReadOnly)
                        _defaultClaims.SetClaim(new VGIdentityMobileNumberReadOnlyClaim());
                    else
                        _defaultClaims.SetClaim(new VGIdentityMobileNumberClaim());
                }

                // The password-related claims below are added only when the module also implements
                // the password system. A module that implements only the nested interfaces gets
                // none of them.
                if (this is VGIIdentityModulePasswordSystem)
                {
                    _defaultClaims.SetClaim(new VGIdentitySetNewPasswordClaim());

                    if (this is VGIIdentityIdentityPasswordMustChangePasswordAtNextLogon)
                    {
                        _defaultClaims.SetClaim(new VGIdentityPasswordMustChangePasswordAtNextLogonClaim());
                    }
                    
                    if (this is VGIIdentityModuleChangePassword)
                    {
                        _defaultClaims.SetClaim(new VGIdentityChangePasswordClaim());
                        _defaultClaims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                    }
                
                    // Policy claims require both the password system and VG password policy
                    // support. Password history additionally requires history support.
                    if (this is VGIIdentityModuleSupportedVGPasswordPolicy)
                    {
                        _defaultClaims.SetClaim(new VGIdentityConsecutiveBadLoginCountClaim());
                        _defaultClaims.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                        _defaultClaims.SetClaim(new VGIdentityGraceLoginClaim());
                        _defaultClaims.SetClaim(new VGIdentityLastAuthenticatedTimeClaim());
                        _defaultClaims.SetClaim(new VGIdentityPasswordPolicySupportedClaim());
                        _defaultClaims.SetClaim(new VGIdentityCheckPasswordPolicySupportedClaim());
                
                        if (this is VGIIdentityModuleSupportedPasswordHistory)
                        {
                            _defaultClaims.SetClaim(new VGIdentityPasswordHistoryClaim());
                        }
                    }
                }
                
                // Module-specific claims are applied last, after all interface-driven claims.
                List<VGIdentityClaim> v = GetModuleDefaultClaims();

                if (v.Count > 0)
                {
                    v.ForEach(X => _defaultClaims.SetClaim(X));
                }
            }
            // A clone is returned so callers can add or change claims without altering the cached
            // defaults.
            return _defaultClaims.Clone();
        }

        /// <summary>
        /// The default adds nothing. Overrides must return a list, never null, because the caller
        /// reads Count without a null check.
        /// </summary>
        protected virtual List<VGIdentityClaim> GetModuleDefaultClaims()
        {
            return new List<VGIdentityClaim>();
        }

        /// <summary>
        /// Gets if an identity module implements the VGIModuleConfigurationValidation interface.
        /// </summary>
        /// <returns></returns>
        public bool CanValidateConfiguration()
        {
            // This is true only when the module implements VGIModuleConfigurationValidation.
            if (this is VGIModuleConfigurationValidation)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Determines if the identy module has explicit support for the User Authenticator UI control.
        /// </summary>
        /// <returns></returns>
        public bool HasSupportedAuthenticationControl(VGCustomUserControlKind kind)
        {
            // Only Winform and Webform are recognised. Any other kind reports no support.
            switch (kind)
            {
                case VGCustomUserControlKind.Winform:
                    return this is VGIIdentityModuleUserAuthenticatorUIWinProvider;
                case VGCustomUserControlKind.Webform:
                    return this is VGIIdentityModuleUserAuthenticatorUIWebProvider;
            }
            return false;
        }

        /// <summary>
        /// Determines if the identy module has explicit support for the User Creator/Editor UI control.
        /// </summary>
        /// <returns></returns>
        public bool HasSupportedUserCreatorEditorControl(VGCustomUserControlKind kind)
        {
            // As with authentication controls, support is decided by which provider interface the
            // module implements, and other kinds return false.
            switch (kind)
            {
                case VGCustomUserControlKind.Winform:
                    return this is VGIIdentityModuleUserCreatorEditorUIWinProvider;
                case VGCustomUserControlKind.Webform:
                    return this is VGIIdentityModuleUserCreatorEditorUIWebProvider;
            }
            return false;
        }
    }
    #endregion
}
