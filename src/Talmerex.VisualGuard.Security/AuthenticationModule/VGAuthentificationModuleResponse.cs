/*
 * Collects what an identity module returns after an authentication: user id, request id, identity,
 * status, MFA options and a claim set describing the account. Every public constructor chains into
 * the four-argument one, which also creates the MFA and sub-identity lists. The setter methods
 * write into the shared claim set through GetOrAddClaim, so each claim kind is created on first
 * use and then updated in place. SetIsLock also records whether the lock state moved, and
 * SetPassword keeps the password on the response rather than in the claims.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.MFA.Enrollment;

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    /// <summary>
    /// Answer of an identity module to an authentication: the status, the identity and the
    /// account information (claims) the module read or changed, which the craft system then
    /// stores with the principal.
    /// </summary>
    public class VGAuthentificationModuleResponse
    {
        /// <summary>
        /// Never null: the Claims setter swaps a null value for a new empty set.
        /// </summary>
        private VGClaimSet _claims = new VGClaimSet();

        /// <summary>
        /// Without a request id the response carries Guid.Empty, and the identity stays null.
        /// </summary>
        public VGAuthentificationModuleResponse(string userId, VGAuthenticationStatus status)
            : this(userId, Guid.Empty, null, status)
        {
        }

        public VGAuthentificationModuleResponse(string userId, Guid requestId, VGAuthenticationStatus status)
            : this(userId, requestId, null, status)
        {
        }

        public VGAuthentificationModuleResponse(string userId, IIdentity identity, VGAuthenticationStatus status)
            : this(userId, Guid.Empty, identity, status)
        {
        }

        /// <summary>
        /// Same as the three-argument request-id constructor, plus the exception that explains the
        /// status.
        /// </summary>
        public VGAuthentificationModuleResponse(string userId, Guid requestId, VGAuthenticationStatus status, Exception exceptionDetails)
            : this(userId, requestId, null, status)
        {
            ExceptionDetails = exceptionDetails;
        }

        public VGAuthentificationModuleResponse(string userId, Guid requestId, IIdentity identity, VGAuthenticationStatus status)
        {
            UserId = userId;
            RequestId = requestId;
            Identity = identity;
            Status = status;
            // Both lists start empty. MFAAvailables has a public setter, so a caller can replace
            // it later.
            MFAAvailables = new List<VGMFAAvailable>();
            UserIdSubIdentities = new List<string>();
        }

        public string UserId { get; internal set; }
        public Guid RequestId { get; set; }
        public Guid AuthenticationRequestId { get; set; }
        public IIdentity Identity { get; internal set; }
        public VGAuthenticationStatus Status { get; set; }
        internal Exception ExceptionDetails { get; set; }
        public IReadOnlyCollection<VGMFAAvailable> MFAAvailables { get; set; }
        public VGAuthenticationMFAEnrollmentRequest EnrollmentRequest { get; set; }

        /// <summary>Identifiers of the groups (Windows, Entra ...) the user belongs to.</summary>
        public List<string> UserIdSubIdentities { get; private set; }

        /// <summary>True for a user that exists only for the session (not stored in the repository).</summary>
        public bool IsVirtualUser { get; set; }

        /// <summary>True when the account information changed and must be stored.</summary>
        public bool NeedToSavePrincipal { get; set; }

        /// <summary>True when the module locked or unlocked the account.</summary>
        public bool IsLockValueChanged { get; private set; }

        /// <summary>Account information of the user.</summary>
        public VGClaimSet Claims
        {
            get { return _claims; }
            set { _claims = value ?? new VGClaimSet(); }
        }

        /// <summary>
        /// Looks up the claim of type T under id. When none is found, it creates one and stores it
        /// in the set, so repeated setters update a single claim instead of adding duplicates.
        /// </summary>
        private T GetOrAddClaim<T>(string id, Func<T> create) where T : VGIdentityClaim
        {
            T claim = _claims.Get<T>(id);
            if (claim == null)
            {
                claim = create();
                _claims.SetClaim(claim);
            }
            return claim;
        }

        public void SetUserName(string userName)
        {
            _claims.SetUserName(userName);
        }

        public void SetIsApproved(bool isApproved)
        {
            GetOrAddClaim(VGIdentityApprovalSystemClaim.Id, () => new VGIdentityApprovalSystemClaim()).IsApproved = isApproved;
        }

        /// <summary>Locks or unlocks the account, with the date of the lock.</summary>
        public void SetIsLock(bool isLock, DateTime lastLockoutDate)
        {
            // IsLockValueChanged is only ever set to true here, never back to false, so one real
            // change stays recorded for the life of the response.
            VGIdentityLockingSystemClaim claim = GetOrAddClaim(VGIdentityLockingSystemClaim.Id, () => new VGIdentityLockingSystemClaim());
            if (claim.IsLock != isLock)
                IsLockValueChanged = true;
            // The lockout date is written only when an unlocked account becomes locked and the
            // date is not MinValue. Locking an account that is already locked keeps its earlier
            // date, and unlocking leaves the date unchanged.
            if (isLock && !claim.IsLock && lastLockoutDate != DateTime.MinValue)
                claim.LastLockoutDate = lastLockoutDate;
            claim.IsLock = isLock;
        }

        public void SetStartDate(DateTime startDate)
        {
            // Start and end dates share one activity-date claim, so SetStartDate and SetEndDate
            // fill the same object.
            GetOrAddClaim(VGIdentityActivityDateClaim.Id, () => new VGIdentityActivityDateClaim()).StartDate = startDate;
        }

        public void SetEndDate(DateTime endDate)
        {
            GetOrAddClaim(VGIdentityActivityDateClaim.Id, () => new VGIdentityActivityDateClaim()).EndDate = endDate;
        }

        public void SetPasswordQuestion(string passwordQuestion)
        {
            GetOrAddClaim(VGIdentityPasswordAnswerAndQuestionClaim.Id, () => new VGIdentityPasswordAnswerAndQuestionClaim()).PasswordQuestion = passwordQuestion;
        }

        /// <summary>Password given at the authentication, kept with the response only (never in the claims).</summary>
        internal string Password { get; private set; }

        public void SetPassword(string password)
        {
            Password = password;
        }

        public void SetMustChangePasswordAtNextLogon(bool mustChangePasswordAtNextLogon)
        {
            // The claim is only ensured here, and its value is then written through the claim
            // set's own method.
            GetOrAddClaim(VGIdentityPasswordMustChangePasswordAtNextLogonClaim.Id, () => new VGIdentityPasswordMustChangePasswordAtNextLogonClaim());
            _claims.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogon);
        }

        public void SetLastAuthenticatedTime(DateTime lastAuthenticatedTime)
        {
            GetOrAddClaim(VGIdentityLastAuthenticatedTimeClaim.Id, () => new VGIdentityLastAuthenticatedTimeClaim()).LastAuthenticatedTime = lastAuthenticatedTime;
        }

        public void SetPasswordLastChangedTime(DateTime lastPasswordChangedDate)
        {
            GetOrAddClaim(VGIdentityLastPasswordChangedDateClaim.Id, () => new VGIdentityLastPasswordChangedDateClaim()).LastPasswordChangedDate = lastPasswordChangedDate;
        }

        public void SetGraceLogin(int graceLogin)
        {
            GetOrAddClaim(VGIdentityGraceLoginClaim.Id, () => new VGIdentityGraceLoginClaim()).GraceLogin = graceLogin;
        }

        public void SetConsecutiveBadLogins(int consecutiveBadLogins)
        {
            GetOrAddClaim(VGIdentityConsecutiveBadLoginCountClaim.Id, () => new VGIdentityConsecutiveBadLoginCountClaim()).ConsecutiveBadLoginCount = consecutiveBadLogins;
        }
    }
}
