/*
 * Holds an identity's claims in a dictionary keyed by claim Id, with at most one claim per key,
 * and gives typed access to them. Each accessor group (user id, email, MFA, lock, password and so
 * on) goes through Get<T>, which looks up a fixed key and casts the stored claim to the requested
 * type. Readers mostly return a default such as an empty string, false, true or DateTime.MinValue
 * when their claim is absent. Setters vary: many need the claim to exist already, some silently do
 * nothing without it, and a few create or replace it. Custom serialization writes the module name
 * and the claims as a byte array from VGSerializationHelper. The deserializing constructor accepts
 * that byte form and also an array, a list or a dictionary of claims.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.IdentityModule;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions {
    /// <summary>
    /// Only IEnumerable&lt;VGIdentityClaim&gt; and ISerializable are implemented. The ICollection-
    /// and IDictionary-style members further down are ordinary public methods that forward to the
    /// inner dictionary, not interface implementations.
    /// </summary>
    [Serializable]
    public class VGClaimSet : IEnumerable<VGIdentityClaim>, ISerializable {
        /// <summary>
        /// Entries added through SetClaim are keyed by the claim's own Id, but Add lets a caller
        /// pick any key. The deserializing constructor can replace the whole dictionary.
        /// </summary>
        private Dictionary<string, VGIdentityClaim> _claims = new Dictionary<string, VGIdentityClaim>();
        /// <summary>
        /// Rebuilt from SerializationInfo in the deserializing constructor and read only there, so
        /// it is kept out of the serialized data.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        VGIdentityClaim[] _test;
        /// <summary>
        /// Starts empty with a null ModuleName. Clone uses this constructor.
        /// </summary>
        internal VGClaimSet() {
        }

        /// <summary>
        /// Field initializers have already created an empty dictionary. Each branch below either
        /// fills it through SetClaim or, for a dictionary payload, replaces it. If the Claims key
        /// is missing, the set stays empty.
        /// </summary>
        protected VGClaimSet(SerializationInfo info, StreamingContext context) {
            _serializationValues = new VGSerializationVersionning(info);

            // deserialize header information
            if (_serializationValues.ContainsKey("ModuleName")) {
                // ModuleName stays null when the header has no ModuleName entry.
                ModuleName = _serializationValues.GetValue<string>("ModuleName");
            }
            if (_serializationValues.ContainsKey("Claims")) {
                // The payload's runtime type selects the branch. A payload of any other type is
                // ignored and leaves the set empty.
                var data = _serializationValues.GetValue("Claims");
                // GetObjectData always writes this byte form, so serializing and deserializing
                // this class goes through this branch.
                if (data is byte[]) {
                    // Deserialization of the Xml serialized data
                    try {
                        byte[] dataByte = (byte[])data;
                        VGIdentityClaim[] idClaims = VGSerializationHelper.DeserializeObj<VGIdentityClaim[]>(dataByte);
                        // SetClaim overwrites, so duplicate Ids in the decoded array collapse to
                        // the last one.
                        List<VGIdentityClaim> list = new List<VGIdentityClaim>(idClaims);
                        list.ForEach((VGIdentityClaim X) => SetClaim(X));

                    } catch (Exception ex) {
                        // Decoding failures are traced and swallowed rather than rethrown. The set
                        // keeps whatever claims were added before the failure, possibly none.
                        VGTrace.TraceException(ex);
                    }

                } else if (data is VGIdentityClaim[]) {
                    VGIdentityClaim[] idClaims = (VGIdentityClaim[])data;
                    _test = idClaims;
                    List<VGIdentityClaim> list = new List<VGIdentityClaim>(idClaims);
                    list.ForEach((VGIdentityClaim X) => {
                        // Null entries are skipped here; SetClaim would also ignore them.
                        if (X != null)
                            SetClaim(X);
                    });
                } else if (data is List<VGIdentityClaim>) {
                    // Deserialization of a generic serialized data
                    var idClaims = (List<VGIdentityClaim>)data;
                    idClaims.ForEach((VGIdentityClaim X) => SetClaim(X));
                } else if (data is Dictionary<string, VGIdentityClaim>) {
                    // The dictionary is taken as is and is not re-keyed by claim Id, so its keys
                    // can differ from the claims' Ids.
                    _claims = (Dictionary<string, VGIdentityClaim>)data;
                    // Dictionary<TKey,TValue> fills in its entries only in its own
                    // OnDeserialization callback. Calling it here makes the contents usable right
                    // away.
                    _claims.OnDeserialization(this);
                }
            }
        }
        #region ISerializable Members

        /// <summary>
        /// Always writes the byte form, whatever form the claims were read from. ModuleName is
        /// written even when it is null.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("ModuleName", ModuleName);
            // Serialize with Xml
            var v = new List<VGIdentityClaim>(_claims.Values);
            // The values are copied into an array so the helper serializes a VGIdentityClaim[],
            // which is the type the constructor's byte branch decodes.
            var claims = v.ToArray();
            var xmlData = VGSerializationHelper.SerializeObj<VGIdentityClaim[]>(claims);
            info.AddValue("Claims", xmlData);

        }

        #endregion

        /// <summary>
        /// Calls SetClaim on each element in order, so later duplicates win. Null elements are
        /// ignored, but a null sequence throws from the foreach.
        /// </summary>
        public void SetClaim(IEnumerable<VGIdentityClaim> claims) {
            foreach (var claim in claims) {
                SetClaim(claim);
            }
        }

        /// <summary>
        /// Upserts by the claim's own Id: it replaces an existing entry or adds a new one, and a
        /// null claim is ignored. Example: setting two email claims, both with Id VG_Email, leaves
        /// only the second. A claim whose Id is null makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public void SetClaim(VGIdentityClaim userInfo) {
            if (userInfo == null) return;
            if (_claims.ContainsKey(userInfo.Id)) {
                _claims[userInfo.Id] = userInfo;
            } else {
                _claims.Add(userInfo.Id, userInfo);
            }
        }

        /// <summary>
        /// Get a specific claim
        /// </summary>
        /// <typeparam name="T">Type for the specific claim unique id</typeparam>
        /// <param name="type">Unique Id</param>
        /// <returns>The claim stored in the claimset, or null</returns>
        public T Get<T>(string type) where T : VGIdentityClaim {
            VGIdentityClaim claim = null;

            // An absent key returns null. A present claim of an unrelated type throws
            // InvalidCastException at the cast, so callers must ask for a type compatible with
            // what is stored under that key. A null key makes TryGetValue throw.
            if (_claims.TryGetValue(type, out claim)) {
                return (T)claim;
            }
            return null;
        }

        /// <summary>
        /// Drops every claim whose ToBeSavedInPrincipal is false. Ids are collected first because
        /// removing entries while enumerating Values would throw InvalidOperationException. Removal
        /// goes by claim Id, which matches the key only for entries added through SetClaim.
        /// </summary>
        internal void RemoveClaimsFromPrincipal_NotToBeSaved() {
            List<string> toDeleteIds = new List<string>();
            foreach (var claim in _claims.Values) {
                if (!claim.ToBeSavedInPrincipal) {
                    toDeleteIds.Add(claim.Id);
                }
            }
            toDeleteIds.ForEach(X => _claims.Remove(X));
        }

        /// <summary>
        /// Copies ModuleName and every claim through its virtual Clone, which is a shallow
        /// MemberwiseClone unless overridden. Claims are re-keyed by their Id through SetClaim, so
        /// entries added with Add under a different key end up under their Id in the copy.
        /// </summary>
        internal VGClaimSet Clone() {
            VGClaimSet claim = new VGClaimSet();
            claim.ModuleName = this.ModuleName;
            foreach (var item in _claims.Values) {
                claim.SetClaim(item.Clone());
            }
            return claim;
        }

        #region ICollection Members

        /// <summary>
        /// Forwards to the dictionary's non-generic ICollection view. The array therefore receives
        /// dictionary entries (KeyValuePair or DictionaryEntry, depending on the array type), not
        /// bare claims. Count, IsSynchronized and SyncRoot below forward the same way.
        /// </summary>
        public void CopyTo(Array array, int index) {
            ((ICollection)_claims).CopyTo(array, index);
        }

        public int Count {
            get { return ((ICollection)_claims).Count; }
        }

        public bool IsSynchronized {
            get { return ((ICollection)_claims).IsSynchronized; }
        }

        public object SyncRoot {
            get { return ((ICollection)_claims).SyncRoot; }
        }

        #endregion
        #region IDictionary Members

        /// <summary>
        /// Unlike SetClaim, this throws ArgumentException when the key already exists, and it
        /// stores the value under the given key even if that differs from value.Id.
        /// </summary>
        public void Add(string key, VGIdentityClaim value) {
            _claims.Add(key, value);
        }

        public bool ContainsKey(string key) {
            return _claims.ContainsKey(key);
        }

        /// <summary>
        /// Returns the dictionary's own key collection, which reflects later additions and
        /// removals.
        /// </summary>
        public ICollection<string> Keys {
            get { return _claims.Keys; }
        }

        #endregion
        #region IEnumerable<VGIdentityClaim> Members

        /// <summary>
        /// Enumerates the claim values. Adding or removing claims during enumeration makes the
        /// enumerator throw.
        /// </summary>
        IEnumerator<VGIdentityClaim> IEnumerable<VGIdentityClaim>.GetEnumerator() {

            return _claims.Values.GetEnumerator();
        }

        #endregion
        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return _claims.Values.GetEnumerator();
        }

        #endregion
        #region IDictionary Members


        /// <summary>
        /// A missing key is ignored.
        /// </summary>
        internal void Remove(string claimKey) {
            if (_claims.ContainsKey(claimKey)) {
                _claims.Remove(claimKey);
            }
        }

        #endregion
        /// <summary>
        /// Set by the deserializing constructor, by Clone and by internal callers; read-only from
        /// outside the assembly.
        /// </summary>
        public string ModuleName { get; internal set; }

        #region Identification Claim Management

        /// <summary>
        /// Returns an empty string when there is no VG_ID claim. A present claim can still return a
        /// null IdentityId.
        /// </summary>
        public string GetUserId() {
            VGIdentityIdReadOnlyClaim userId = Get<VGIdentityIdReadOnlyClaim>(VGIdentityIdReadOnlyClaim.Id);
            if (userId == null) return string.Empty;
            return userId.IdentityId;
        }

        /// <summary>
        /// Requires the VG_ID entry to be the writable VGIdentityIdClaim. A read-only entry fails
        /// the cast in Get, and a missing one leaves userId null so the assignment throws
        /// NullReferenceException.
        /// </summary>
        public void SetUserId(string id) {
            VGIdentityIdClaim userId = Get<VGIdentityIdClaim>(VGIdentityIdReadOnlyClaim.Id);
            userId.IdentityId = id;
        }
        public bool IsSupportedUserId() {
            return ContainsKey(VGIdentityIdReadOnlyClaim.Id);
        }
        #endregion

        #region ApprovalSystem Claim Management
        public bool GetIsApproved() {
            VGIdentityApprovalSystemClaim sap = Get<VGIdentityApprovalSystemClaim>(VGIdentityApprovalSystemClaim.Id);

            // Without an approval claim the identity counts as approved, so this returns true.
            if (sap == null) return true;
            return (sap.IsApproved);
        }

        /// <summary>
        /// Requires the approval claim; with none, sap is null and the assignment throws.
        /// </summary>
        public void SetIsApprouved(bool isAppouved) {
            VGIdentityApprovalSystemClaim sap = Get<VGIdentityApprovalSystemClaim>(VGIdentityApprovalSystemClaim.Id);
            sap.IsApproved = isAppouved;
        }

        public bool IsSupportedApproved() {
            return ContainsKey(VGIdentityApprovalSystemClaim.Id);
        }
        #endregion

        #region email Claim Management

        /// <summary>
        /// A missing claim and a null or empty address both give an empty string.
        /// </summary>
        public string GetEmail() {
            VGIdentityEmailReadOnlyClaim property = GetEmailClaim();
            if (property == null) return string.Empty;
            if (string.IsNullOrEmpty(property.Email)) {
                return string.Empty;
            }
            return property.Email;
        }

        /// <summary>
        /// Does nothing when there is no email claim. The repository date becomes
        /// LastModificationDate, so IsValidated turns false until SetEmailValidated is called with
        /// a later date.
        /// </summary>
        public void SetEmail(string email, DateTime vgRepositoryDate) {
            VGIdentityEmailReadOnlyClaim property = GetEmailClaim();
            if (property != null) {
                property.SetEmailAddress(email, vgRepositoryDate);
            }
        }

        public void SetEmailValidated(DateTime vgRepositoryDate) {
            VGIdentityEmailReadOnlyClaim property = GetEmailClaim();
            if (property != null) {
                property.SetValidateDate(vgRepositoryDate);
            }
        }

        internal VGIdentityEmailReadOnlyClaim GetEmailClaim() {
            var property = Get<VGIdentityEmailReadOnlyClaim>(VGIdentityEmailReadOnlyClaim.Id);
            if (property == null) return null;
            return property;
        }

        public bool IsSupportedEmail() {
            return ContainsKey(VGIdentityEmailReadOnlyClaim.Id);
        }
        #endregion

        #region Mobile Number Claim Management

        /// <summary>
        /// A missing claim and a null or empty number both give an empty string. The setters below
        /// do nothing when the claim is absent.
        /// </summary>
        public string GetMobileNumber() {
            VGIdentityMobileNumberReadOnlyClaim mobileNumberClaim = GetMobileNumberClaim();
            if (mobileNumberClaim == null) return string.Empty;
            if (string.IsNullOrEmpty(mobileNumberClaim.MobileNumber)) {
                return string.Empty;
            }
            return mobileNumberClaim.MobileNumber;
        }

        public void SetMobileNumber(string mobileNumber, DateTime vgRepositoryDate) {
            VGIdentityMobileNumberReadOnlyClaim mobileNumberClaim = GetMobileNumberClaim();
            if (mobileNumberClaim != null) {
                mobileNumberClaim.SetMobilePhone(mobileNumber, vgRepositoryDate);
            }
        }

        public void SetMobileNumberValidated(DateTime vgRepositoryDate) {
            VGIdentityMobileNumberReadOnlyClaim mobileNumberClaim = GetMobileNumberClaim();
            if (mobileNumberClaim != null) {
                mobileNumberClaim.SetValidateDate(vgRepositoryDate);
            }
        }

        internal VGIdentityMobileNumberReadOnlyClaim GetMobileNumberClaim() {
            var mobileNumberClaim = Get<VGIdentityMobileNumberReadOnlyClaim>(VGIdentityMobileNumberReadOnlyClaim.MobileNumberId);
            if (mobileNumberClaim == null) return null;
            return mobileNumberClaim;
        }
        public bool IsSupportedMobileNumber() {
            return ContainsKey(VGIdentityMobileNumberReadOnlyClaim.MobileNumberId);
        }
        #endregion

        #region MFA Secure Code Claim Management
        internal VGIdentityMFASecureCodeClaim GetMFASecureCodeClaim() {
            var mFASecureCodeClaim = Get<VGIdentityMFASecureCodeClaim>(VGIdentityMFASecureCodeClaim.SecureCodeClaimId);
            if (mFASecureCodeClaim == null) return null;
            return mFASecureCodeClaim;
        }

        /// <summary>
        ///  Secure code 
        /// </summary>
        /// <returns></returns>
        public string GetMFASecureCodeHash() {
            // Returns an empty string when either the claim or its hash is missing.
            VGIdentityMFASecureCodeClaim mFASecureCodeClaim = GetMFASecureCodeClaim();
            if (mFASecureCodeClaim == null) return string.Empty;
            if (string.IsNullOrEmpty(mFASecureCodeClaim.OTPHashCode)) {
                return string.Empty;
            }
            return mFASecureCodeClaim.OTPHashCode;
        }



        /// <summary>
        /// Secure Code must be HashCode
        /// </summary>
        /// <param name="otpHash"></param>
        public void SetMFASecureCodeHash(string otpHash) {
            // Creates and registers an empty secure-code claim on first use, so the claim exists
            // afterwards even if otpHash is null or empty. A null or empty hash leaves any stored
            // hash unchanged rather than clearing it.
            VGIdentityMFASecureCodeClaim mFASecureCodeClaim = GetMFASecureCodeClaim();
            if (mFASecureCodeClaim == null) {
                mFASecureCodeClaim = new VGIdentityMFASecureCodeClaim();
                this.Add(VGIdentityMFASecureCodeClaim.SecureCodeClaimId, mFASecureCodeClaim);
            }
            if (!string.IsNullOrEmpty(otpHash)) {
                mFASecureCodeClaim.OTPHashCode = otpHash;
            }
        }
        #endregion

        #region AccountDomainInfo Claim Management
        internal bool IsSupportedAccountDomainInfoClaim() {

            return ContainsKey(VGIdentityAccountDomainInfoClaim.Id);
        }

        internal VGIdentityAccountDomainInfoClaim GetAccountDomainClaim() {
            if (!IsSupportedAccountDomainInfoClaim()) {
                return null;
            }
            var mFASecureCodeClaim = Get<VGIdentityAccountDomainInfoClaim>(VGIdentityAccountDomainInfoClaim.Id);
            return mFASecureCodeClaim;
        }

        /// <summary>
        /// A null argument is replaced by a default claim. Because Add is used, this throws
        /// ArgumentException if an account-domain claim is already present, so it can be called
        /// only once per set.
        /// </summary>
        internal void SetAccountDomainInfoClaim(VGIdentityAccountDomainInfoClaim accountInfoClaim) {
            if (accountInfoClaim == null) {
                accountInfoClaim = new VGIdentityAccountDomainInfoClaim();
            }
            this.Add(VGIdentityAccountDomainInfoClaim.Id, accountInfoClaim);
        }
        #endregion

        #region MFA Secure Code Expiration Claim Management
        /// <summary>
        /// DateTime.MinValue means there is no secure-code claim.
        /// </summary>
        public DateTime GetMFASecureCodeExpirationTime() {
            VGIdentityMFASecureCodeClaim mFASecureCodeClaim = GetMFASecureCodeClaim();
            if (mFASecureCodeClaim == null) return DateTime.MinValue;
            return mFASecureCodeClaim.ExpirationTime;
        }

        /// <summary>
        /// Creates the claim on first use, as SetMFASecureCodeHash does. Both methods work on the
        /// same claim under the same key, so the hash and its expiration are stored together.
        /// </summary>
        public void SetMFASecureCodeExpirationTime(DateTime expirationTime) {
            VGIdentityMFASecureCodeClaim mFASecureCodeClaim = GetMFASecureCodeClaim();
            if (mFASecureCodeClaim == null) {
                mFASecureCodeClaim = new VGIdentityMFASecureCodeClaim();
                this.Add(VGIdentityMFASecureCodeClaim.SecureCodeClaimId, mFASecureCodeClaim);
            }
            mFASecureCodeClaim.ExpirationTime = expirationTime;
        }

        public bool IsSupportedMFASecureCodeClaim() {
            return ContainsKey(VGIdentityMFASecureCodeClaim.SecureCodeClaimId);
        }
        #endregion

        #region OTP Authenticator Claim Management

        public bool IsSupportedOTPAuthenticator() {
            return ContainsKey(VGIdentityOTPAuthenticatorClaim.Id);
        }

        internal VGIdentityOTPAuthenticatorClaim GetOTPAuthenticatorClaim() {
            VGIdentityOTPAuthenticatorClaim oTPAuthenticatorClaim = Get<VGIdentityOTPAuthenticatorClaim>(VGIdentityOTPAuthenticatorClaim.Id);
            if (oTPAuthenticatorClaim == null) return null;
            return oTPAuthenticatorClaim;
        }

        public bool IsSupportedMFASettings() {
            return ContainsKey(VGIdentityMFASettingsClaim.VGIdentityMFASettingsClaimId);
        }

        internal VGIdentityMFASettingsClaim GetMFASettingsClaim() {
            VGIdentityMFASettingsClaim mFASettings = Get<VGIdentityMFASettingsClaim>(VGIdentityMFASettingsClaim.VGIdentityMFASettingsClaimId);
            if (mFASettings == null) return null;
            return mFASettings;
        }

        /// <summary>
        /// Reads the MFA settings claim and returns false when it is absent.
        /// </summary>
        public bool GetIsMFASettingsEnabled() {

            bool isMFAAllowed = false;
            VGIdentityMFASettingsClaim mFASettingsClaim = GetMFASettingsClaim();
            if (mFASettingsClaim != null) {
                isMFAAllowed = mFASettingsClaim.IsMFAEnabled;
            }
            return isMFAAllowed;
        }

        /// <summary>
        /// Does nothing when the MFA settings claim is absent.
        /// </summary>
        public void SetIsMFASettingsEnabled(bool isMFAAllowed) {
            VGIdentityMFASettingsClaim mFASettings = GetMFASettingsClaim();
            if (mFASettings != null) {
                mFASettings.IsMFAEnabled = isMFAAllowed;
            }
        }
        #endregion

        #region MFA Claim Management

        internal VGIdentityMFASupportedClaim GetMFAClaim() {
            var mfaClaim = Get<VGIdentityMFASupportedClaim>(VGIdentityMFASupportedClaim.VGMFASupportedClaimId);
            if (mfaClaim == null) return null;
            return mfaClaim;
        }

        public bool IsSupportedMFA() {
            return ContainsKey(VGIdentityMFASupportedClaim.VGMFASupportedClaimId);
        }

        /// <summary>
        /// Reads the MFA-supported claim, which is separate from the MFA settings claim behind
        /// GetIsMFASettingsEnabled. Returns false when it is absent.
        /// </summary>
        public bool GetIsMFAEnabled() {

            bool isMFAAllowed = false;
            VGIdentityMFASupportedClaim mfaClaim = GetMFAClaim();
            if (mfaClaim != null) {
                isMFAAllowed = mfaClaim.IsMFAEnabled;
            }
            return isMFAAllowed;
        }

        /// <summary>
        /// Does nothing when the MFA-supported claim is absent.
        /// </summary>
        public void SetIsMFAEnabled(bool isMFAAllowed) {
            VGIdentityMFASupportedClaim mfaClaim = GetMFAClaim();
            if (mfaClaim != null) {
                mfaClaim.IsMFAEnabled = isMFAAllowed;
            }
        }
        #endregion

        #region UserName Claim Management

        /// <summary>
        /// Reads through the read-only type, whereas SetUserName asks Get for
        /// VGIdentityUserNameClaim under the same key. A missing claim or a null Username gives an
        /// empty string.
        /// </summary>
        public string GetUserName() {
            var userName = this.Get<VGIdentityUserNameReadOnlyClaim>(VGIdentityUserNameReadOnlyClaim.Id);
            if (userName == null || userName.Username == null) return string.Empty;
            return userName.Username;
        }

        /// <summary>
        /// Throws when the claim is missing or when the stored claim is not a
        /// VGIdentityUserNameClaim, because of the cast in Get.
        /// </summary>
        public void SetUserName(string username) {
            var userNameClaim = GetUserNameClaim();
            userNameClaim.Username = username;
        }

        internal VGIdentityUserNameClaim GetUserNameClaim() {
            var userName = Get<VGIdentityUserNameClaim>(VGIdentityUserNameReadOnlyClaim.Id);
            if (userName == null) return null;
            return userName;
        }
        public bool IsSupportedUserName() {
            return ContainsKey(VGIdentityUserNameReadOnlyClaim.Id);
        }
        #endregion


        #region Comment Claim Management

        /// <summary>
        /// Returns an empty string only when the claim is absent. A present claim returns Comment
        /// as is, which may be null.
        /// </summary>
        public string GetComment() {
            var comment = GetCommentClaim();
            if (comment == null) return string.Empty;
            return comment.Comment;
        }
        /// <summary>
        /// Requires the comment claim, otherwise NullReferenceException. CanWrite is true only for
        /// claims implementing VGIIdentityInformationWritable, as decided in the VGIdentityClaim
        /// constructor; any other claim raises InvalidOperationException here.
        /// </summary>
        public void SetComment(string comment) {
            var commentProperty = GetCommentClaim();
            if (!commentProperty.CanWrite)
                throw new InvalidOperationException("The comment attribut can't be writable.");
            commentProperty.Comment = comment;
        }

        internal VGIdentityCommentReadOnlyClaim GetCommentClaim() {
            var comment = Get<VGIdentityCommentReadOnlyClaim>(VGIdentityCommentReadOnlyClaim.Id);
            if (comment == null) return null;
            return comment;
        }

        public bool IsSupportedComment() {
            return ContainsKey(VGIdentityCommentReadOnlyClaim.Id);
        }
        #endregion

        #region Title Claim Management

        /// <summary>
        /// A missing claim and a null Title both give an empty string. The first-name and last-name
        /// getters below behave the same way.
        /// </summary>
        public string GetTitle() {
            var title = GetTitleClaim();
            if (title == null) return string.Empty;
            if (title.Title == null) return string.Empty;
            return title.Title;
        }
        /// <summary>
        /// Requires the title claim and, unlike SetComment, does not check CanWrite. SetFirstName
        /// and SetLastName follow the same pattern.
        /// </summary>
        public void SetTitle(string title) {
            var titleClaim = GetTitleClaim();
            titleClaim.Title = title;
        }
        internal VGIdentityTitleReadOnlyClaim GetTitleClaim() {
            var title = Get<VGIdentityTitleReadOnlyClaim>(VGIdentityTitleReadOnlyClaim.Id);
            if (title == null) return null;
            return title;
        }

        public bool IsSupportedTitle() {
            return ContainsKey(VGIdentityTitleReadOnlyClaim.Id);
        }
        #endregion


        #region FirstName Claim Management

        public string GetFirstName() {
            var name = GetFirstNameClaim();
            if (name == null) return string.Empty;
            if (name.FirstName == null) return string.Empty;
            return name.FirstName;
        }
        public void SetFirstName(string name) {
            var firstNameClaim = GetFirstNameClaim();
            firstNameClaim.FirstName = name;
        }
        internal VGIdentityFirstNameReadOnlyClaim GetFirstNameClaim() {
            var name = Get<VGIdentityFirstNameReadOnlyClaim>(VGIdentityFirstNameReadOnlyClaim.Id);
            if (name == null) return null;
            return name;
        }

        public bool IsSupportedFirstName() {
            return ContainsKey(VGIdentityFirstNameReadOnlyClaim.Id);
        }
        #endregion

        #region LastName Claim Management

        public string GetLastName() {
            var lastName = GetLastNameClaim();
            if (lastName == null) return string.Empty;
            if (lastName.LastName == null) return string.Empty;
            return lastName.LastName;
        }

        public void SetLastName(string lastName) {
            var lastNameClaim = GetLastNameClaim();
            lastNameClaim.LastName = lastName;
        }
        internal VGIdentityLastNameReadOnlyClaim GetLastNameClaim() {
            VGIdentityLastNameReadOnlyClaim name = Get<VGIdentityLastNameReadOnlyClaim>(VGIdentityLastNameReadOnlyClaim.Id);
            if (name == null) return null;
            return name;
        }

        public bool IsSupportedLastName() {
            return ContainsKey(VGIdentityLastNameReadOnlyClaim.Id);
        }
        #endregion

        #region LockingSystem Claim Management
        /// <summary>
        /// Reports unlocked when there is no locking claim.
        /// </summary>
        public bool GetIsLock() {
            var lockingSystem = GetLockingSystemClaim();
            if (lockingSystem == null) return false;
            return lockingSystem.IsLock;
        }

        /// <summary>
        /// Does nothing without a locking claim. The date is recorded only when an unlocked claim
        /// becomes locked and the date is not DateTime.MinValue. Example: unlocked claim, isLock
        /// true, date d gives LastLockoutDate d and IsLock true. The same call on a locked claim
        /// keeps the earlier date. A MinValue date locks without touching the date, and isLock
        /// false only unlocks.
        /// </summary>
        internal void SetIsLock(bool isLock, DateTime lastLockedoutDate) {
            var id = GetLockingSystemClaim();
            if (id == null) return;

            if (isLock && !id.IsLock) {
                if (lastLockedoutDate != DateTime.MinValue) {
                    id.LastLockoutDate = lastLockedoutDate;
                }
            }
            id.IsLock = isLock;
        }

        /// <summary>
        /// Requires the locking claim and never changes LastLockoutDate, unlike the internal
        /// overload.
        /// </summary>
        public void SetIsLock(bool isLock) {
            var id = GetLockingSystemClaim();
            id.IsLock = isLock;
        }

        /// <summary>
        /// Requires the locking claim; there is no fallback value.
        /// </summary>
        public DateTime GetLastLockoutDate() {
            var id = GetLockingSystemClaim();
            return id.LastLockoutDate;
        }

        public bool IsSupportedLock() {
            return ContainsKey(VGIdentityLockingSystemClaim.Id);
        }

        internal VGIdentityLockingSystemClaim GetLockingSystemClaim() {
            var lockingSystem = this.Get<VGIdentityLockingSystemClaim>(VGIdentityLockingSystemClaim.Id);
            return lockingSystem;
        }
        #endregion

        #region Activity date Claim Management
        internal VGIdentityActivityDateClaim GetActivityDateClaim() {
            var dates = this.Get<VGIdentityActivityDateClaim>(VGIdentityActivityDateClaim.Id);
            return dates;
        }

        /// <summary>
        /// The start and end accessors all require the activity-date claim and throw
        /// NullReferenceException without it.
        /// </summary>
        public DateTime GetStartDate() {
            var dates = GetActivityDateClaim();
            return dates.StartDate;
        }

        public void SetStartDate(DateTime time) {
            var dates = GetActivityDateClaim();
            dates.StartDate = time;
        }

        public DateTime GetEndDate() {
            var dates = GetActivityDateClaim();
            return dates.EndDate;
        }

        public void SetEndDate(DateTime time) {
            var dates = GetActivityDateClaim();
            dates.EndDate = time;
        }

        public bool IsSupportedActivityDate() {
            return ContainsKey(VGIdentityActivityDateClaim.Id);
        }
        #endregion

        #region  PasswordAnswerAndQuestion Management
        internal VGIdentityPasswordAnswerAndQuestionClaim GetPasswordAnswerAndQuestionClaim() {
            return this.Get<VGIdentityPasswordAnswerAndQuestionClaim>(VGIdentityPasswordAnswerAndQuestionClaim.Id);
        }

        /// <summary>
        /// The question and answer accessors require the claim, since
        /// GetPasswordAnswerAndQuestionClaim returns null when it is absent.
        /// </summary>
        public string GetPasswordQuestion() {
            return GetPasswordAnswerAndQuestionClaim().PasswordQuestion;
        }

        public void SetPasswordQuestion(string question) {
            GetPasswordAnswerAndQuestionClaim().PasswordQuestion = question;
        }

        public void SetPasswordAnswer(string answers) {
            GetPasswordAnswerAndQuestionClaim().PasswordAnswer = answers;
        }

        public bool IsSupportedPasswordAnswerAndQuestion() {
            return ContainsKey(VGIdentityPasswordAnswerAndQuestionClaim.Id);
        }

        internal bool IsSupportedChangePasswordRequest() {
            return ContainsKey(VGIdentityChangePasswordRequestClaim.Id);
        }

        #endregion

        #region PasswordStorage Management
        public bool IsSupportedPasswordStorage() {
            return ContainsKey(VGIdentityPasswordStorageClaim.Id);
        }

        internal string GetPasswordStorage() {
            return Get<VGIdentityPasswordStorageClaim>(VGIdentityPasswordStorageClaim.Id).Password;
        }

        /// <summary>
        /// Requires the password-storage claim. It calls SupportSaveInPrincipal, turns a null
        /// password into an empty string, then writes the same instance back under its Id.
        /// </summary>
        public void SavePassword(string password) {
            var v = Get<VGIdentityPasswordStorageClaim>(VGIdentityPasswordStorageClaim.Id);
            v.SupportSaveInPrincipal();
            if (password == null) password = string.Empty;
            v.Password = password;
            SetClaim(v);
        }

        // Validate Password
        internal string GetNewPassword() {
            return Get<VGIdentitySetNewPasswordClaim>(VGIdentitySetNewPasswordClaim.Id).Password;
        }

        /// <summary>
        /// Same steps as SavePassword, but a null password is stored as null.
        /// </summary>
        public void SetNewPassword(string password) {
            var v = Get<VGIdentitySetNewPasswordClaim>(VGIdentitySetNewPasswordClaim.Id);
            v.SupportSaveInPrincipal();
            v.Password = password;
            SetClaim(v);
        }


        public bool IsSupportedSetNewPassword() {
            return ContainsKey(VGIdentitySetNewPasswordClaim.Id);
        }
        #endregion


        #region Password Policy Management
        internal string GetCheckPasswordOfPasswordPolicy() {
            return Get<VGIdentityCheckPasswordPolicySupportedClaim>(VGIdentityCheckPasswordPolicySupportedClaim.Id).Password;
        }

        /// <summary>
        /// Always stores a new claim that replaces any existing one under its Id, so no earlier
        /// state of that claim survives. This setter does not need the claim to exist beforehand.
        /// </summary>
        public void SetCheckPasswordOfPasswordPolicy(string password) {

            var v = new VGIdentityCheckPasswordPolicySupportedClaim();
            v.Password = password;
            SetClaim(v);
        }


        public bool IsSupportedCheckPasswordOfPasswordPolicy() {
            return ContainsKey(VGIdentityCheckPasswordPolicySupportedClaim.Id);
        }

        /// <summary>
        /// Requires the claim. The setter below, however, always replaces it with a new instance.
        /// </summary>
        public bool GetMustChangePasswordAtNextLogon() {
            return Get<VGIdentityPasswordMustChangePasswordAtNextLogonClaim>(VGIdentityPasswordMustChangePasswordAtNextLogonClaim.Id).MustChangePasswordAtNextLogon;
        }

        public void SetMustChangePasswordAtNextLogon(bool mustChangePasswordAtNextLogon) {
            var v = new VGIdentityPasswordMustChangePasswordAtNextLogonClaim();
            v.MustChangePasswordAtNextLogon = mustChangePasswordAtNextLogon;
            SetClaim(v);
        }


        public bool IsSupportedPasswordMustChangePasswordAtNextLogon() {
            return ContainsKey(VGIdentityPasswordMustChangePasswordAtNextLogonClaim.Id);
        }

        public bool IsSupportedLastAuthenticatedTime() {
            return ContainsKey(VGIdentityLastAuthenticatedTimeClaim.Id);
        }

        internal DateTime GetLastAuthenticatedTime() {
            return Get<VGIdentityLastAuthenticatedTimeClaim>(VGIdentityLastAuthenticatedTimeClaim.Id).LastAuthenticatedTime;
        }

        internal void SetLastAuthenticatedTime(DateTime lastAccessedTime) {
            Get<VGIdentityLastAuthenticatedTimeClaim>(VGIdentityLastAuthenticatedTimeClaim.Id).LastAuthenticatedTime = lastAccessedTime;
        }

        internal bool IsSupportedMFAGraceLogin() {
            return ContainsKey(VGIdentityMFAGraceLoginClaim.Id);
        }
        /// <summary>
        /// Grace-login usage is counted per application id inside one claim. Both the getter and
        /// SetMFAGraceLogin require that claim.
        /// </summary>
        internal int GetMFAGraceLogin(Guid appId) {
            return Get<VGIdentityMFAGraceLoginClaim>(VGIdentityMFAGraceLoginClaim.Id).GetGraceLoginUsed(appId);
        }
        internal VGIdentityMFAGraceLoginClaim GetMFAGraceLoginClaim() {
            VGIdentityMFAGraceLoginClaim mfaGraceLoginClaim = Get<VGIdentityMFAGraceLoginClaim>(VGIdentityMFAGraceLoginClaim.Id);
            return mfaGraceLoginClaim;
        }
        internal void SetMFAGraceLogin(Guid appId, int graceLogin) {
            VGIdentityMFAGraceLoginClaim mfaGraceLoginClaim = Get<VGIdentityMFAGraceLoginClaim>(VGIdentityMFAGraceLoginClaim.Id);
            mfaGraceLoginClaim.SetGraceLoginUsed(appId, graceLogin);

            SetClaim(mfaGraceLoginClaim);
        }
        internal bool IsSupportedGraceLogin() {
            return ContainsKey(VGIdentityGraceLoginClaim.Id);
        }
        internal int GetGraceLogin() {
            return Get<VGIdentityGraceLoginClaim>(VGIdentityGraceLoginClaim.Id).GraceLogin;
        }

        /// <summary>
        /// Requires the grace-login claim. The bad-login count, attempt-window and
        /// password-changed-date setters below follow the same pattern of reading, mutating and
        /// re-storing the claim.
        /// </summary>
        internal void SetGraceLogin(int graceLogin) {
            var claim = Get<VGIdentityGraceLoginClaim>(VGIdentityGraceLoginClaim.Id);
            claim.GraceLogin = graceLogin;
            SetClaim(claim);
        }

        internal bool IsSupportedConsecutiveBadLoginCount() {
            return ContainsKey(VGIdentityConsecutiveBadLoginCountClaim.Id);
        }

        internal int GetConsecutiveBadLoginCount() {
            return Get<VGIdentityConsecutiveBadLoginCountClaim>(VGIdentityConsecutiveBadLoginCountClaim.Id).ConsecutiveBadLoginCount;
        }

        internal void SetConsecutiveBadLoginCount(int consecutiveBadLoginCount) {
            VGIdentityConsecutiveBadLoginCountClaim claim = Get<VGIdentityConsecutiveBadLoginCountClaim>(VGIdentityConsecutiveBadLoginCountClaim.Id);
            claim.ConsecutiveBadLoginCount = consecutiveBadLoginCount;

            SetClaim(claim);
        }

        internal bool IsSupportedPasswordAttemptWindow_StartTime() {
            return ContainsKey(VGIdentityPasswordAttemptWindowStartDateClaim.Id);
        }
        internal DateTime GetPassswordAttemptWindow_StartTime() {
            return Get<VGIdentityPasswordAttemptWindowStartDateClaim>(VGIdentityPasswordAttemptWindowStartDateClaim.Id).PasswordAttemptWindow_StartDateTime; ;
        }
        internal void SetPassswordAttemptWindow_StartTime(DateTime dtTime) {
            VGIdentityPasswordAttemptWindowStartDateClaim claim = Get<VGIdentityPasswordAttemptWindowStartDateClaim>(VGIdentityPasswordAttemptWindowStartDateClaim.Id);
            claim.PasswordAttemptWindow_StartDateTime = dtTime;

            SetClaim(claim);
        }

        internal bool IsSupportedLastPasswordChangedDate() {
            return ContainsKey(VGIdentityLastPasswordChangedDateClaim.Id);
        }

        internal DateTime GetLastPasswordChangedDate() {
            return Get<VGIdentityLastPasswordChangedDateClaim>(VGIdentityLastPasswordChangedDateClaim.Id).LastPasswordChangedDate;
        }

        internal void SetLastPasswordChangedDate(DateTime lastPasswordChangedDate) {
            VGIdentityLastPasswordChangedDateClaim claim = Get<VGIdentityLastPasswordChangedDateClaim>(VGIdentityLastPasswordChangedDateClaim.Id);
            claim.LastPasswordChangedDate = lastPasswordChangedDate;
            SetClaim(claim);
        }

        /// <summary>
        /// Built-in status depends only on the claim's presence, not on its contents.
        /// </summary>
        internal bool IsIdentityBuiltIn() {
            return ContainsKey(VGIdentityBuiltInClaim.Id);
        }

        internal bool IsSupportedPasswordHistoryClaim() {
            return ContainsKey(VGIdentityPasswordHistoryClaim.Id);
        }

        /// <summary>
        /// Upserts the given history claim; SetClaim ignores null.
        /// </summary>
        internal void SetPasswordHistoryClaim(VGIdentityPasswordHistoryClaim passwordHistoryClaim) {
            SetClaim(passwordHistoryClaim);
        }

        internal VGIdentityPasswordHistoryClaim GetPasswordHistoryClaim() {
            VGIdentityPasswordHistoryClaim claim = Get<VGIdentityPasswordHistoryClaim>(VGIdentityPasswordHistoryClaim.Id);
            return claim;
        }
        #endregion

        #region Last Activity
        public bool IsSupportedLastActivityDate() {
            return ContainsKey(VGIdentityLastActivityDateClaim.Id);
        }

        /// <summary>
        /// Requires the last-activity claim, as does the setter below.
        /// </summary>
        internal DateTime GetLastActivityDate() {
            VGIdentityLastActivityDateClaim claim = Get<VGIdentityLastActivityDateClaim>(VGIdentityLastActivityDateClaim.Id);
            return claim.LastActivityDate;
        }

        internal void SetLastActivityDate(DateTime lastActivityTime) {
            VGIdentityLastActivityDateClaim claim = Get<VGIdentityLastActivityDateClaim>(VGIdentityLastActivityDateClaim.Id);
            claim.LastActivityDate = lastActivityTime;
        }
        #endregion

        #region VGIdentityAccountType
        public bool IsSupportedIdentityAccountType() {
            return ContainsKey(VGIdentityAccountTypeClaim.Id);
        }

        /// <summary>
        /// Returns NotSpecified when the claim is absent, while SetIdentityAccountType requires the
        /// claim.
        /// </summary>
        internal VGIdentityAccountType GetIdentityAccountType() {
            VGIdentityAccountTypeClaim claim = Get<VGIdentityAccountTypeClaim>(VGIdentityAccountTypeClaim.Id);
            if (claim == null) return VGIdentityAccountType.NotSpecified;
            return claim.Type;
        }

        internal void SetIdentityAccountType(VGIdentityAccountType type) {
            var claim = Get<VGIdentityAccountTypeClaim>(VGIdentityAccountTypeClaim.Id);
            claim.Type = type;
        }
        #endregion
    }
}
