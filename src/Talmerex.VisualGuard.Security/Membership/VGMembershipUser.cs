/*
 * Wraps one principal from the craft system as a membership user and exposes its identity claims,
 * dates, roles and profile values as properties. The constructor and Refresh take a
 * VGCraftPrincipal, keep its principal information and claim set, and build a profile value
 * collection, falling back to loading it or to an empty one. Most setters check that the claim set
 * supports a value, throw NotSupportedException if not, and then write into the in-memory claims.
 * Password, unlock and permission operations call the runtime's membership first; when they
 * succeed, RefreshSelf reloads the user by repository id and replaces the claims, principal and
 * profile values. Properties with a setter that always throws only let DataContractSerializer
 * treat them as read/write members.
 */
using System;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Represents a user in the VGMembershipProvider.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{UserName} (id={RepositoryId})")]
    [DataContract(Name = "VGMembershipUser")]
    public sealed class VGMembershipUser : VGIMembershipObject, VGIDocumentationMembershipObject, VGIPermissionAuditSupported
    {
        /// <summary>
        /// Holds fifteen punctuation characters, among them both slashes, both quote marks, the
        /// square brackets and the comma.
        /// </summary>
        public static readonly char[] DefaultInvalidCharsForName = new char[] { '\\', '/', '?', '*', '%', ';', '\'', '"', ':', '|', '[', ']', '+', '=', ',' };
        /// <summary>
        /// Passed as the class name to the verbose trace in the IsMFAEnabled setter.
        /// </summary>
        private string ClassName => "VGMembershipUser";




        /// <summary>
        /// Starts as an empty set, and Refresh replaces it only when the principal is not null, so
        /// a user built from a null principal keeps this empty set and every claim-based getter
        /// returns its fallback value.
        /// </summary>
        private VGClaimSet _claims = new VGClaimSet();

        /// <summary>
        /// Binary serialization does not carry the runtime, so a copy made that way has no runtime
        /// until something assigns this field again.
        /// </summary>
        [NonSerialized]
        private VGSecurityRuntime __runtime;

        /// <summary>
        /// The concrete type of this object decides AuthenticationMode, and only
        /// VGPrincipalInformation allows the password, reset and unlock operations below.
        /// </summary>
        private VGIPrincipalInformation _principal;
        /// <summary>
        /// Set by Refresh, replaced by RefreshSelf, and loaded on demand by GetAllProfileValues
        /// while it is still null.
        /// </summary>
        private VGProfileValueCollectionExtended _profileValues;

        /// <summary>
        /// The runtime must be stored before Refresh, because Refresh may call GetAllProfileValues,
        /// which reads __runtime.CraftSystem.
        /// </summary>
        internal VGMembershipUser(VGSecurityRuntime runtime, VGCraftPrincipal craftPrincipal)
        {
            __runtime = runtime;
            Refresh(craftPrincipal);
        }

        public VGSecurityRuntime Runtime
        {
            get { return __runtime; }
        }

        /// <summary>
        /// Returns the live claim set held by this user, so changes made through the setters show
        /// up here at once.
        /// </summary>
        public VGClaimSet IdentityInformation => _claims;



        /// <summary>
        /// Converts both secure strings to plain strings with VGCommonHelper and then follows the
        /// same path as the string overload.
        /// </summary>
        public bool ChangePassword(SecureString oldPassword, SecureString newPassword)
        {
            return this.ChangePassword(VGCommonHelper.ToNormalString(oldPassword), VGCommonHelper.ToNormalString(newPassword));
        }

        public bool ChangePassword(string oldPassword, string newPassword)
        {
            // Windows, database, federated, passwordless and custom principals fail this check, so
            // the call throws instead of returning false.
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // The new password is passed for two arguments of the membership call.
            VGPasswordModificationState state = __runtime.Membership.ChangePassword(this, oldPassword, newPassword, newPassword);
            // Any status other than Success returns false and leaves the in-memory claims
            // untouched.
            if (state.Status == VGPasswordModificationStatus.Success)
            {
                // Reloading brings in repository-side changes such as the new
                // last-password-changed date.
                RefreshSelf();
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ChangePasswordQuestionAndAnswer(string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // This overload sends the current password along with the repository id; the overload
            // below goes through the runtime with no password at all.
            if (__runtime.Membership.ChangePasswordQuestionAndAnswer(this.RepositoryId, password, newPasswordQuestion, newPasswordAnswer))
            {
                RefreshSelf();
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ChangePasswordQuestionAndAnswer(string newPasswordQuestion, string newPasswordAnswer)
        {
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // Success here means the returned state is not failed, instead of a boolean result as
            // in the overload above.
            VGPasswordQuestionAndAnswerModificationState state = __runtime.ChangePasswordQuestionAndAnswer(this, newPasswordQuestion, newPasswordAnswer);

            if (!state.IsFailed)
            {
                RefreshSelf();
                return true;
            }
            else
            {
                return false;
            }
        }

        public string ResetPassword()
        {
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // When the runtime requires a question and answer, a reset without an answer is
            // refused before the repository is called.
            if (this.__runtime.RequiresQuestionAndAnswer) throw new NotSupportedException(SR.ExceptionResetPasswordWithoutAnswerNotSupported);

            // A null answer goes through the same path as an explicit answer, including the
            // refresh.
            return this.ResetPassword(null);
        }

        public string ResetPassword(string passwordAnswer)
        {
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // The refresh runs before the new password is returned; if the runtime call throws, no
            // refresh happens.
            string pwd = __runtime.ResetPassword(RepositoryId, passwordAnswer);
            RefreshSelf();
            return pwd;
        }

        private void RefreshSelf()
        {
            // If the lookup returns null, the method returns without changing anything, so the
            // user keeps its current claims, principal and profile values.
            var user = this.__runtime.Membership.GetUserById(this.RepositoryId);

            if (user != null)
            {
                // Only these three fields are taken from the reloaded instance; this object keeps
                // its own runtime reference.
                _claims = user.IdentityInformation;
                _principal = user._principal;
                _profileValues = user._profileValues;
            }
        }

        internal void Refresh(VGCraftPrincipal craftPrincipal)
        {
            // A null craftPrincipal is rejected here before any field is changed.
            VGArgumentValidation.CheckForNullReference(craftPrincipal, "craftPrincipal");

            _principal = craftPrincipal.Principal;
            // When the principal is null, the previous claim set stays in place.
            if (_principal != null)
            {
                _claims = _principal.Claims;
                // Tags the claim set with the principal's identity module name.
                _claims.ModuleName = _principal.IdentityModuleName;
            }
            // Profile values supplied with the principal are used first; otherwise they are
            // loaded, and any failure while loading falls back to an empty collection so that
            // Refresh itself never fails on profile data.
            if (craftPrincipal.ProfileValues != null)
            {
                _profileValues = new VGProfileValueCollectionExtended(this, craftPrincipal.ProfileValues);
            }
            else
            {
                try
                {
                    // GetAllProfileValues loads only while _profileValues is null, so a second
                    // Refresh without supplied profile values keeps the collection already held.
                    _profileValues = GetAllProfileValues();
                }
                catch (Exception)
                {
                    _profileValues = new VGProfileValueCollectionExtended(this, new VGProfileValueCollection());
                }
            }
        }

        public override string ToString()
        {
            // Returns the same principal name as UserName.
            return _principal.Name;
        }

        public bool UnlockUser()
        {
            if (!(_principal is VGPrincipalInformation))
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }

            // A false result from membership returns false at once, without any reload.
            bool returnValue = __runtime.Membership.UnlockUser(this.RepositoryId);

            if (!returnValue)
            {
                return false;
            }
            else
            {
                RefreshSelf();
                // Success also requires the reloaded lock claim to read as unlocked; if membership
                // returns true but the reloaded claim still says locked, the result is false.
                return (this.IsLockedOut == false);
            }
        }

        [DataMember]
        public String Comment
        {
            get
            {
                // Returns an empty string instead of null when the claim set has no comment
                // support.
                if (_claims.IsSupportedComment())
                {
                    return _claims.GetComment();
                }

                return String.Empty;
            }

            set
            {
                if (!_claims.IsSupportedComment())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                // An unchanged value returns here, before the length check runs.
                if (this.Comment == value) return;

                // A value longer than 1024 characters is rejected before the claim is changed.
                VGArgumentValidation.CheckForLength(value, 1024, "Comment");

                _claims.SetComment(value);
            }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime CreationDate
        {
            get { return this._principal.CreationDate; }
            // Any call throws; the setter exists only so DataContractSerializer can treat the
            // property as read/write, and every other setter of this form works the same way.
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string CreationDateUniversal
        {
            // Formats the creation date as a string with the ConvertDateTimeToString extension.
            get { return CreationDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime CreationDateLT
        {
            // Converts the creation date to local time through the runtime cache.
            get { return this.__runtime.Cache.GetLocalTime(CreationDate); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime MfASkipUntil
        {
            get
            {
                // Returns DateTime.MinValue when the claim set holds no MFA settings claim.
                if (_claims.IsSupportedMFASettings())
                {
                    return _principal.Claims.GetMFASettingsClaim().MfASkipUntil;
                }

                return DateTime.MinValue;
            }

            set
            {
                // Unlike the other setters, this one adds a new MFA settings claim when none
                // exists, instead of throwing.
                if (!_principal.Claims.IsSupportedMFASettings())
                {
                    _principal.Claims.SetClaim(new VGIdentityMFASettingsClaim());
                }

                VGIdentityMFASettingsClaim claim = _principal.Claims.GetMFASettingsClaim();

                if (claim != null)
                {
                    // The comparison uses the raw value, so setting a different time on the day
                    // already stored still rewrites the claim with that day's 23:59:59.
                    if (claim.MfASkipUntil != value)
                    {
                        // Par défaut le temps est à 00:00:00. Donc on met à la fin de la journée le temps de l'enregistrement //
                        if (DateTime.MinValue != value)
                        {
                            // For example, a value at 10:15 on some day is stored as 23:59:59 on
                            // that same day, and its Kind becomes Unspecified because this
                            // constructor takes no kind; DateTime.MinValue is stored unchanged.
                            value = new DateTime(value.Year, value.Month, value.Day, 23, 59, 59);
                        }
                        claim.MfASkipUntil = value;
                    }
                }

            }
        }

        [DataMember]
        public String MobileNumber
        {
            get
            {
                if (_claims.IsSupportedMobileNumber())
                {
                    return _claims.GetMobileNumber();
                }

                return String.Empty;
            }

            set
            {
                if (!_claims.IsSupportedMobileNumber())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }
                // Null becomes an empty string before the comparison, so setting null when the
                // number is empty does nothing.
                if (value == null) value = String.Empty;

                if (this.MobileNumber == value) return;

                // The storage time from the repository is stored with the number.
                DateTime currentTime = __runtime.Repository.GetStorageTime(true);
                _claims.SetMobileNumber(value, currentTime);
            }
        }

        [DataMember]
        public String Email
        {
            get
            {
                if (_claims.IsSupportedEmail())
                {
                    return _claims.GetEmail();
                }

                // Unlike the other text getters, this one falls back to the principal's own Email
                // instead of an empty string.
                return this.Principal.Email;
            }
            set
            {
                if (!_claims.IsSupportedEmail())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }
                if (value == null) value = String.Empty;
                if (this.Email == value) return;

                // The email is stored with the repository storage time, fetched without the
                // argument that the MobileNumber setter passes.
                _claims.SetEmail(value, __runtime.Repository.GetStorageTime());
            }
        }

        [DataMember]
        public string RepositoryId
        {
            // RepositoryId comes from the principal, so it changes only when Refresh or
            // RefreshSelf replaces _principal.
            get { return _principal.RepositoryId; }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public String FirstName
        {
            get
            {
                // When the claim set has no first name, the getter reads the FirstNameAttribute
                // from the original profile values; a missing or empty value, or any exception,
                // gives an empty string, and exceptions are traced, not thrown.
                if (_claims.IsSupportedFirstName())
                {
                    return _claims.GetFirstName();
                }
                else
                {
                    try
                    {
                        if (this.ProfileValues.ProfileValuesOriginal.Contains(Talmerex.VisualGuard.Security.CraftSystem.Security.VGSecurityAdministrationBase.FirstNameAttribute))
                        {
                            var val = this.ProfileValues.ProfileValuesOriginal[Talmerex.VisualGuard.Security.CraftSystem.Security.VGSecurityAdministrationBase.FirstNameAttribute].PropertyValue;
                            if (!string.IsNullOrEmpty(Convert.ToString(val))) return Convert.ToString(val);
                        }
                    }
                    catch (Exception e)
                    {
                        VGTrace.TraceException(e);
                    }

                    return string.Empty;
                }
            }
            set
            {
                try
                {

                    // The profile value is written first and the claim second; exceptions from
                    // either step are traced and not rethrown, so a failure in the claim step
                    // leaves the profile value already written.
                    this.SetValue<string>(VGAttribute_InformationType.Firstname.ToString(), value);

                    if (_claims.IsSupportedFirstName())
                    {
                        SetFirstName(value);

                    }
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }
        }

        private void SetFirstName(string value)
        {
            if (!_claims.IsSupportedFirstName())
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }
            if (value == null) value = String.Empty;
            // The comparison reads the FirstName getter, which uses the claim because claim
            // support was checked just above.
            if (FirstName == value) return;

            _claims.SetFirstName(value);
        }

        [DataMember]
        public String LastName
        {
            get
            {
                if (_claims.IsSupportedLastName())
                {
                    return _claims.GetLastName();
                }
                else
                {
                    try
                    {
                        // Same profile fallback as FirstName, using the LastNameAttribute instead.
                        if (this.ProfileValues.ProfileValuesOriginal.Contains(Talmerex.VisualGuard.Security.CraftSystem.Security.VGSecurityAdministrationBase.LastNameAttribute))
                        {
                            var val = this.ProfileValues.ProfileValuesOriginal[Talmerex.VisualGuard.Security.CraftSystem.Security.VGSecurityAdministrationBase.LastNameAttribute].PropertyValue;
                            if (!string.IsNullOrEmpty(Convert.ToString(val))) return Convert.ToString(val);
                        }
                    }
                    catch (Exception e)
                    {
                        VGTrace.TraceException(e);
                    }

                    return string.Empty;
                }
            }
            set
            {
                try
                {
                    // Same order as the FirstName setter: the profile value first, then the claim
                    // if the claim set supports a last name, with every exception traced and
                    // swallowed.
                    this.SetValue<string>(VGAttribute_InformationType.Lastname.ToString(), value);


                    if (_claims.IsSupportedLastName())
                    {
                        SetLastName(value);


                    }
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }
        }

        private void SetLastName(string value)
        {
            if (!_claims.IsSupportedLastName())
            {
                throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
            }
            if (value == null) value = String.Empty;
            // An unchanged value, after null has become an empty string, leaves the claim
            // untouched.
            if (this.LastName == value) return;

            _claims.SetLastName(value);
        }

        [DataMember]
        public String Title
        {
            get
            {
                if (_claims.IsSupportedTitle())
                {
                    return _claims.GetTitle();
                }

                return String.Empty;
            }
            set
            {
                if (!_claims.IsSupportedTitle())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }
                if (value == null) value = String.Empty;
                // Null becomes an empty string, so null and empty count as the same title.
                if (Title == value) return;

                _claims.SetTitle(value);
            }
        }

        [DataMember]
        public bool IsApproved
        {
            get
            {
                if (_claims.IsSupportedApproved())
                {
                    return _claims.GetIsApproved();
                }

                // A user whose claims have no approval support counts as approved.
                return true;
            }
            set
            {
                if (!_claims.IsSupportedApproved())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                if (this.IsApproved == value) return;

                // The administration permission check runs only when the value actually changes,
                // because an equal value returns just above.
                __runtime.Administration.AdministrationInternal.CheckApprovePendingUser();

                _claims.SetIsApprouved(value);
            }
        }

        [DataMember]
        public bool IsLockedOut
        {
            get
            {
                if (_claims.IsSupportedLock())
                {
                    return _claims.GetIsLock();
                }

                return false;
            }
            set
            {
                if (!_claims.IsSupportedLock())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                // Unlike IsApproved, the permission check runs even when the new value equals the
                // current one.
                __runtime.Administration.AdministrationInternal.CheckLockUnlockUsers();

                // Only a change from unlocked to locked records the server time as the lockout
                // time; for example, setting true on a user who is already locked calls SetIsLock
                // without a time, so the earlier lockout date stays.
                if (_claims.GetLockingSystemClaim().IsLock == false && value == true)
                {
                    DateTime currentTime = __runtime.Cache.GetServerTime();
                    _claims.SetIsLock(value, currentTime);
                }
                else
                {
                    _claims.SetIsLock(value);
                }
            }
        }

        public bool IsMFAEnabled
        {
            get
            {
                if (_claims.IsSupportedMFASettings())
                {
                    return _claims.GetIsMFASettingsEnabled();
                }
                return false;
            }
            set
            {
                if (!_claims.IsSupportedMFASettings())
                {
                    // The verbose trace names this class and property before the exception is
                    // thrown.
                    VGTrace.WriteVerbose("User does not support MFA - VGIdentityMFASupportedClaim", ClassName, "IsMFAEnabled");
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }
                // There is no equality check here, so each assignment writes the claim.
                _claims.SetIsMFASettingsEnabled(value);
            }
        }

        public bool IsMicrosoftAuthenticatorValidated
        {
            get
            {
                if (!_claims.IsSupportedOTPAuthenticator())
                {
                    return false;
                }
                else
                {
                    // Reads only the Microsoft provider entry; a missing entry counts as not
                    // validated.
                    VGIdentityOTPAuthenticatorData data = _claims.GetOTPAuthenticatorClaim().GetAuthenticatorData(MFA.Enrollment.VGOTPAuthenticatorProvider.Microsoft);
                    if (data == null)
                    {
                        return false;
                    }
                    else
                    {
                        return data.IsValidated;
                    }
                }
            }
        }


        public bool IsEmailValidated
        {
            get
            {
                if (!_claims.IsSupportedEmail())
                {
                    return false;
                }
                else
                {
                    // A supported email with no email claim counts as not validated.
                    VGIdentityEmailReadOnlyClaim emailClaim = _claims.GetEmailClaim();
                    if (emailClaim == null)
                    {
                        return false;
                    }
                    else
                    {
                        return emailClaim.IsValidated;
                    }
                }
            }
        }

        public bool IsMobileNumberValidated
        {
            get
            {
                if (!_claims.IsSupportedMobileNumber())
                {
                    return false;
                }
                else
                {
                    // A supported mobile number with no mobile number claim counts as not
                    // validated.
                    VGIdentityMobileNumberReadOnlyClaim mobileNumberClaim = _claims.GetMobileNumberClaim();
                    if (mobileNumberClaim == null)
                    {
                        return false;
                    }
                    else
                    {
                        return mobileNumberClaim.IsValidated;
                    }
                }
            }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastActivityDate
        {
            get
            {
                // Returns DateTime.MinValue when the claim set has no last activity date support;
                // the other date getters below follow the same fallback.
                if (_claims.IsSupportedLastActivityDate())
                {
                    return _claims.GetLastActivityDate();
                }

                return DateTime.MinValue;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastActivityDateUniversal
        {
            get { return LastActivityDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastLockoutDate
        {
            get
            {
                if (_claims.IsSupportedLock())
                {
                    // The lockout date comes from the lock claim support, the same one IsLockedOut
                    // reads.
                    return _claims.GetLastLockoutDate();
                }
                return DateTime.MinValue;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastLockoutDateUniversal
        {
            get { return LastLockoutDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastLoginDate
        {
            get
            {
                if (_claims.IsSupportedLastAuthenticatedTime())
                {
                    return _claims.GetLastAuthenticatedTime();
                }
                return DateTime.MinValue;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastLoginDateUniversal
        {
            get { return LastLoginDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastModificationDate
        {
            // Returns the same principal TimeStamp as LastModification, but as a serialized
            // member.
            get { return this._principal.TimeStamp; }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        public DateTime LastModification
        {
            get { return this._principal.TimeStamp; }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastModificationUniversal
        {
            get { return LastModification.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastModificationLT
        {
            // Converts the modification timestamp to local time through the runtime cache.
            get { return this.__runtime.Cache.GetLocalTime(LastModification); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastPasswordChangedDate
        {
            get
            {
                if (_claims.IsSupportedLastPasswordChangedDate())
                {
                    return _claims.GetLastPasswordChangedDate();
                }

                return DateTime.MinValue;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastPasswordChangedDateUniversal
        {
            get { return LastPasswordChangedDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public String PasswordQuestion
        {
            get
            {
                // Returns null, not an empty string, when the claim set has no question and answer
                // support.
                if (_claims.IsSupportedPasswordAnswerAndQuestion())
                {
                    return _claims.GetPasswordQuestion();
                }

                return null;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public String UserName
        {
            get { return _principal.Name; }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime StartDate
        {
            get
            {
                if (this._claims.IsSupportedActivityDate())
                {
                    return _claims.GetActivityDateClaim().StartDate;
                }

                // Without activity date support, the start falls back to CreationDate and EndDate
                // falls back to DateTime.MaxValue, so the user's activity window runs from
                // creation with no end.
                return this.CreationDate;
            }

            set
            {
                if (!_claims.IsSupportedActivityDate())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                // The comparison uses the effective StartDate, which is the claim value because
                // support was checked just above.
                if (value == StartDate) return;

                _claims.SetStartDate(value);
            }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string StartDateUniversal
        {
            get { return StartDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime EndDate
        {
            get
            {
                if (this._claims.IsSupportedActivityDate())
                {
                    return _claims.GetActivityDateClaim().EndDate;
                }

                return DateTime.MaxValue;
            }

            set
            {
                if (!_claims.IsSupportedActivityDate())
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                // An unchanged end date returns before the claim is written.
                if (value == EndDate) return;

                _claims.SetEndDate(value);
            }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string EndDateUniversal
        {
            get { return EndDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        internal VGIPrincipalInformation Principal { get { return _principal; } }

        [Obsolete("Do not work in version 4")]
        public bool IsDirty { get { return false; } }

        [DataMember]
        public VGAuthenticationMode AuthenticationMode
        {
            get
            {
                // The first type that matches wins, and any other principal type maps to Custom.
                if (this._principal is VGPrincipalInformation)
                {
                    return VGAuthenticationMode.VisualGuard;
                }
                if (this._principal is VGWindowsPrincipalInformation)
                {
                    return VGAuthenticationMode.Windows;
                }
                if (this._principal is VGDatabasePrincipalInformation)
                {
                    return VGAuthenticationMode.Database;
                }
                if (this._principal is VGFederatedPrincipalInformation)
                {
                    return VGAuthenticationMode.Federation;
                }

                if (this._principal is VGPasswordlessPrincipalInformation)
                {
                    return VGAuthenticationMode.Passwordless;
                }

                return VGAuthenticationMode.Custom;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime PasswordExpirationDate
        {
            get
            {
                // A new policy object is built from the repository's cached policy on every read,
                // and the expiration date is worked out from this user's claims.
                VGPasswordPolicyData policyData = this.Runtime.Cache.Repository.PasswordPolicy; // kernel cached data
                VGPasswordPolicy policy = new VGPasswordPolicy(policyData);
                return policy.GetPasswordExpirationDate(_claims);
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string PasswordExpirationDateUniversal
        {
            get { return PasswordExpirationDate.ConvertDateTimeToString(); }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public bool IsPasswordExpired
        {
            get
            {
                VGPasswordPolicyData policyData = this.Runtime.Cache.Repository.PasswordPolicy; // kernel cached data
                VGPasswordPolicy policy = new VGPasswordPolicy(policyData);
                // Expiry is judged against the repository storage time, not the local clock.
                return policy.IsPasswordExpired(_claims, this.Runtime.Repository.GetStorageTime());
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public int GraceLoginRemaining
        {
            get
            {
                VGPasswordPolicyData policyData = this.Runtime.Cache.Repository.PasswordPolicy; // kernel cached data
                VGPasswordPolicy policy = new VGPasswordPolicy(policyData);
                // The remaining grace logins depend on the current lock state as well as the
                // claims.
                var res = policy.GetGraceLogOnRemaining(_claims, this.IsLockedOut);
                return res;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public VGMembershipPermissionAccess MembershipPermission
        {
            get
            {
                // Grants AllAccess only when some special role is a membership manager role whose
                // AppId equals this runtime's application id; manager roles of other applications
                // are ignored.
                foreach (VGRoleId each in _principal.SpecialRoles)
                {
                    if (each.IsMembershipManagerRole && __runtime.ApplicationId == each.AppId)
                        return VGMembershipPermissionAccess.AllAccess;
                }
                return VGMembershipPermissionAccess.NoAccess;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        public void GrantMembershipPermission()
        {
            // The reload runs only when membership reports that the permission was granted.
            if (__runtime.Membership.GrantMembershipPermission(this))
            {
                this.RefreshSelf();
            }
        }

        public void RevokeMembershipPermission()
        {
            // The reload runs only when membership reports that the permission was revoked.
            if (__runtime.Membership.RevokeMembershipPermission(this))
            {
                this.RefreshSelf();
            }
        }

        [DataMember]
        public Boolean IsMemberOfAnotherApplication
        {
            get
            {
                VGRoleId[] roles = this._principal.Roles;
                foreach (VGRoleId each in _principal.Roles)
                {
                    // A shared role makes the user count as a member of another application,
                    // whatever its AppId.
                    if (each.IsIdForSharedRole)
                    {
                        return true;
                    }

					for (int i = 0; i < roles.Length; i++)
					{
						if (each.AppId != __runtime.ApplicationId)
						{
							return true;
						}
					}
                }
                return false;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public Boolean IsMemberOfApplication
        {
            get
            {
                // The first pass looks for any role that belongs directly to this runtime's
                // application.
                foreach (VGRoleId each in _principal.Roles)
                {
                    if (each.AppId == __runtime.ApplicationId)
                    {
                        return true;
                    }
                }

                // The second pass counts a shared role only if the runtime's role list can resolve
                // it; an unresolved shared role does not make the user a member.
                foreach (VGRoleId each in _principal.Roles)
                {
                    if (each.IsIdForSharedRole)
                    {
                        if (__runtime.Roles.GetRole(each.RoleId) != null)
                        {
                            return true;
                        }

                    }
                }
                return false;
            }
            internal set { throw new Exception("Use only for DataContractSerializer "); }
        }

        [DataMember]
        public bool MustChangePasswordAtNextLogon
        {
            get
            {
                if (_claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                {
                    return _claims.GetMustChangePasswordAtNextLogon();
                }
                return false;
            }
            set
            {
                // The setter is gated on the user's identity module supporting the password
                // policy, not on claim support, while the getter falls back to false when the
                // claim set has no support.
                VGIdentityModule identityModule = __runtime.Membership.MemberShipUserSupported.FindIdentityModule(this);
                if (!(identityModule is VGIIdentityModuleSupportedVGPasswordPolicy))
                {
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionUserNotUpdatable));
                }

                _claims.SetMustChangePasswordAtNextLogon(value);
            }
        }

        public Guid ApplicationId
        {
            get
            {
                return __runtime.ApplicationId;
            }
        }

        string VGIMembershipObject.Id
        {
            get
            {
                // The explicit interface Id returns the repository id as it is.
                return RepositoryId;
            }
        }

        public VGProfileValueCollectionExtended GetAllProfileValues()
        {
            // Loads from the craft system only while nothing is cached, filtering by user id and
            // identity module name; the result is kept, so later calls return the same collection
            // until Refresh or RefreshSelf replaces it.
            if (this._profileValues == null)
            {
                VGCraftParams craftParams = new VGCraftParams();
                craftParams.Set(VGCraftFinderSubParams.GetUserId(RepositoryId));
                craftParams.Set(VGCraftFinderSubParams.GetModuleName(_principal.IdentityModuleName));
                VGProfileValueCollection profileValues = __runtime.CraftSystem.GetProfileValues(craftParams);
                _profileValues = new VGProfileValueCollectionExtended(this, profileValues);
            }
            return _profileValues;
        }
        public object GetValue(string propertyName)
        {
            // Like the other GetValue overloads, this reads the ProfileValues field directly,
            // without the lazy load done by GetAllProfileValues.
            return this.ProfileValues.GetValue(propertyName);
        }
        public object GetValue(Guid propertyId)
        {
            return this.ProfileValues.GetValue(propertyId);
        }

        public object GetValue(VGProfileAttribute attribute)
        {
            return this.ProfileValues.GetValue(attribute);
        }

        internal object GetValue(VGProfileAttributeInformation attribute)
        {
            // Passes Guid.Empty in place of a property id, with the attribute information
            // alongside.
            return this.ProfileValues.GetValue(Guid.Empty, attribute);
        }

        public T GetValue<T>(string propertyName)
        {
            return this.ProfileValues.GetValue<T>(propertyName);
        }
        public T GetValue<T>(Guid propertyId)
        {
            return this.ProfileValues.GetValue<T>(propertyId);
        }
        public T GetValue<T>(VGProfileAttribute property)
        {
            // A null value becomes default(T), and a non-null value of another type throws instead
            // of being converted; for example, asking for int when "5" is stored as a string
            // throws InvalidCastException.
            object val = GetValue(property);
            if (val is T)
                return (T)val;
            if (val == null)
                return default(T);
            throw new InvalidCastException();
        }

        /// <summary>
        /// The setter uses the non-generic SetValue(string, object), which writes without a group.
        /// </summary>
        public object this[string propertyName]
        {
            get { return GetValue(propertyName); }
            set { SetValue(propertyName, value); }
        }

        public object this[Guid propertyId]
        {
            get { return GetValue(propertyId); }
            set { SetValue(propertyId, value); }
        }

        /// <summary>
        /// The group indexers go to the group-aware GetValue and SetValue overloads.
        /// </summary>
        public object this[VGGroup group, Guid propertyId]
        {
            get { return GetValue(group, propertyId); }
            set { SetValue(group, propertyId, value); }
        }

        public object this[VGGroup group, string propertyName]
        {
            get { return GetValue(group, propertyName); }
            set { SetValue(group, propertyName, value); }
        }

        public void SetValue(string propertyName, object propertyValue)
        {
            this.ProfileValues.SetValue(propertyName, propertyValue);
        }

        public void SetValue(Guid propertyId, object propertyValue)
        {
            this.ProfileValues.SetValue(propertyId, propertyValue);
        }

        private void SetValue(VGProfileAttributeInformation vgProfileAttributeInformation, object propertyValue, VGGroup group)
        {

            ProfileValues.SetValue(vgProfileAttributeInformation, propertyValue, group);
        }

        public object GetValue(VGGroup group, string propertyName)
        {
            return this.ProfileValues.GetValue(group, propertyName);
        }

        public object GetValue(VGGroup group, Guid propertyId)
        {
            return this.ProfileValues.GetValue(group, propertyId);
        }

        public T GetValue<T>(VGGroup group, string propertyName)
        {
            object val = GetValue(group, propertyName);

            // As in the other overloads, a null value becomes default(T).
            if (val is T)
                return (T)val;
            if (val == null)
                return default(T);

            throw new InvalidCastException();
        }

        public T GetValue<T>(VGGroup group, Guid propertyId)
        {
            object val = GetValue(group, propertyId);
            // As in the other overloads, a null value becomes default(T).
            if (val is T)
                return (T)val;
            if (val == null)
                return default(T);
            throw new InvalidCastException();
        }

        private void CheckIfGroupSupportsMultiUserProfile(VGGroup group)
        {
            // A null group passes; any other group must be both contextual and support multi-user
            // profiles, or the method throws.
            if (group != null)
            {
                if (!group.IsContextual || !group.IsMultiUserProfileSupported)
                {
                    throw new VGInvalidOperationException("This group does not support MultiUserProfile, please check - group.IsContextual and group.IsMultiUserProfileSupported property.");
                }
            }
        }

        public void SetValue<T>(string propertyName, T propertyValue)
        {
            // The generic form without a group passes a null group to the group overload, while
            // the non-generic SetValue(string, object) calls the collection without a group
            // argument.
            this.SetValue<T>(null, propertyName, propertyValue);
        }

        public void SetValue<T>(Guid propertyId, T propertyValue)
        {
            this.SetValue<T>(null, propertyId, propertyValue);
        }

        public void SetValue<T>(VGGroup group, string propertyName, T propertyValue)
        {
            // The cast to object picks the non-generic overload; without it, the call would
            // resolve back to this generic method and recurse forever.
            this.SetValue(group, propertyName, (object)propertyValue);
        }

        public void SetValue<T>(VGGroup group, Guid propertyId, T propertyValue)
        {
            // Same cast as above, for the overload keyed by property id.
            this.SetValue(group, propertyId, (object)propertyValue);
        }

        public void SetValue(VGGroup group, string propertyName, object propertyValue)
        {

            ProfileValues.SetValue(group, propertyName, propertyValue);
        }

        public void SetValue(VGGroup group, Guid propertyId, object propertyValue)
        {

            ProfileValues.SetValue(group, propertyId, propertyValue);
        }

        public VGProfileValueCollectionExtended ProfileValues
        {
            // Returns the field without loading anything; after construction Refresh has always
            // assigned it, and RefreshSelf may replace it.
            get { return _profileValues; }
        }

        /// <summary>
        /// RepositoryId is already a string, so ToString returns the same text.
        /// </summary>
        public String Id => this.RepositoryId.ToString();

        public String Name => UserName;

        public VGPermissionAuditSupportedType Type => VGPermissionAuditSupportedType.User;

        /// <summary>
        /// The audit description is the Comment, which is empty when the claim set has no comment
        /// support.
        /// </summary>
        String VGIPermissionAuditSupported.Description => this.Comment;
    }
}
