/*
 * Keeps one user's password state and decides logons against a password policy. Passwords and
 * question answers are stored as a random 16-byte salt followed by a 32-byte PBKDF2-SHA256 hash
 * (10000 iterations). Matches rebuilds the hash with the stored salt and compares every byte.
 * Check tests the account's validity window, approval and lock in that order, then calls
 * CheckPassword, which uses RegisterAttempt to count bad logons and lock at the policy limit, and
 * finally applies password expiry with grace logons. Serialization goes through
 * VGSerializationVersionning under named keys. Clone gives the copy its own history list.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Password record of a user of the user-name module: the salted hash (PBKDF2) of the
    /// password and of the answer to the password question, the previous passwords, and the state
    /// the password policy works on (bad logons, lock, grace logons, validity dates).
    /// </summary>
    [Serializable]
    public sealed class VGCredentialInformation : VGICredentialInformation, ISerializable
    {
        /// <summary>
        /// A stored value is the salt followed by the hash, 48 bytes in all. Changing any of these
        /// three constants makes existing stored values fail in Matches.
        /// </summary>
        private const int SaltLength = 16;
        private const int HashLength = 32;
        private const int Iterations = 10000;

        /// <summary>
        /// Not serialized; the deserialization constructor and Clone each create a new one.
        /// </summary>
        [NonSerialized]
        private object _syncRoot = new object();
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private string _userName;
        private byte[] _hashedPassword;
        private byte[] _hashedAnswer;
        private string _passwordQuestion;
        private DateTime _lastChangedTime;
        private DateTime _lastAccessedTime;
        private DateTime _lastLoginTime;
        private DateTime _lastLockOutTime;
        private int _consecutiveBadLoginCount;
        private int _graceLoginCount;
        private bool _locked;
        /// <summary>
        /// A new account is approved, and its validity window is open at both ends, so the date
        /// checks in Check pass by default.
        /// </summary>
        private bool _isApproved = true;
        private bool _mustChangePasswordAtNextLogon;
        private DateTime _start = DateTime.MinValue;
        private DateTime _end = DateTime.MaxValue;
        private DateTime _timeStamp;
        private bool _isBuiltIn;
        /// <summary>
        /// The deserialization constructor replaces this new id with the stored one.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private VGPasswordCollection _passwordHistory = new VGPasswordCollection();

        /// <summary>New record of a user with the given password, set at the given time.</summary>
        public VGCredentialInformation(string userName, string password, DateTime now)
        {
            VGArgumentValidation.CheckForEmptyString(userName, "userName");
            _userName = userName;
            // _hashedPassword is still null at this point, so the first password adds nothing to
            // the history.
            SetPassword(password, now);
        }

        private VGCredentialInformation(SerializationInfo info, StreamingContext context)
        {
            // Values are read by key name, so each key must match the one written in
            // GetObjectData.
            _serializationValues = new VGSerializationVersionning(info);
            _id = _serializationValues.GetValue<Guid>("id");
            _userName = _serializationValues.GetValue<string>("userName");
            _hashedPassword = _serializationValues.GetValue<byte[]>("hashedPassword");
            _hashedAnswer = _serializationValues.GetValue<byte[]>("hashedAnswer");
            _passwordQuestion = _serializationValues.GetValue<string>("passwordQuestion");
            _lastChangedTime = _serializationValues.GetValue<DateTime>("lastChangedTime");
            _lastAccessedTime = _serializationValues.GetValue<DateTime>("lastAccessedTime");
            _lastLoginTime = _serializationValues.GetValue<DateTime>("lastLoginTime");
            _lastLockOutTime = _serializationValues.GetValue<DateTime>("lastLockOutTime");
            _consecutiveBadLoginCount = _serializationValues.GetValue<int>("consecutiveBadLoginCount");
            _graceLoginCount = _serializationValues.GetValue<int>("graceLoginCount");
            _locked = _serializationValues.GetValue<bool>("locked");
            _isApproved = _serializationValues.GetValue<bool>("isApproved");
            _mustChangePasswordAtNextLogon = _serializationValues.GetValue<bool>("mustChangePasswordAtNextLogon");
            _start = _serializationValues.GetValue<DateTime>("start");
            _end = _serializationValues.GetValue<DateTime>("end");
            _timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            _isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            // A null history read back is replaced by an empty collection, so SetPassword and
            // Clone always have a list to work on.
            _passwordHistory = _serializationValues.GetValue<VGPasswordCollection>("passwordHistory") ?? new VGPasswordCollection();
            _syncRoot = new object();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // A fresh object on each call, so no values are carried over from deserialization or
            // from an earlier call.
            _serializationValues = new VGSerializationVersionning();
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("userName", _userName);
            _serializationValues.SetValue("hashedPassword", _hashedPassword);
            _serializationValues.SetValue("hashedAnswer", _hashedAnswer);
            _serializationValues.SetValue("passwordQuestion", _passwordQuestion);
            _serializationValues.SetValue("lastChangedTime", _lastChangedTime);
            _serializationValues.SetValue("lastAccessedTime", _lastAccessedTime);
            _serializationValues.SetValue("lastLoginTime", _lastLoginTime);
            _serializationValues.SetValue("lastLockOutTime", _lastLockOutTime);
            _serializationValues.SetValue("consecutiveBadLoginCount", _consecutiveBadLoginCount);
            _serializationValues.SetValue("graceLoginCount", _graceLoginCount);
            _serializationValues.SetValue("locked", _locked);
            _serializationValues.SetValue("isApproved", _isApproved);
            _serializationValues.SetValue("mustChangePasswordAtNextLogon", _mustChangePasswordAtNextLogon);
            _serializationValues.SetValue("start", _start);
            _serializationValues.SetValue("end", _end);
            _serializationValues.SetValue("timeStamp", _timeStamp);
            _serializationValues.SetValue("isBuiltIn", _isBuiltIn);
            _serializationValues.SetValue("passwordHistory", _passwordHistory);
            _serializationValues.LoadSerializationInfo(info);
        }

        #region Hashing

        private static byte[] Hash(string secret)
        {
            byte[] salt = new byte[SaltLength];
            // Each call draws a fresh salt, so the same password hashed twice gives different
            // bytes. For that reason stored values are compared only through Matches.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return Hash(secret, salt);
        }

        private static byte[] Hash(string secret, byte[] salt)
        {
            // A null secret is hashed as the empty string, so null and "" match each other.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(secret ?? string.Empty), salt, Iterations, HashAlgorithmName.SHA256))
            {
                byte[] hash = kdf.GetBytes(HashLength);
                // Layout of the result: bytes 0 to 15 are the salt and bytes 16 to 47 are the
                // derived hash.
                byte[] result = new byte[SaltLength + HashLength];
                Array.Copy(salt, result, SaltLength);
                Array.Copy(hash, 0, result, SaltLength, HashLength);
                return result;
            }
        }

        private static bool Matches(byte[] stored, string secret)
        {
            // With no stored value (for example, no answer was ever set) or a value of the wrong
            // length, every secret fails.
            if (stored == null || stored.Length != SaltLength + HashLength)
                return false;
            byte[] salt = new byte[SaltLength];
            Array.Copy(stored, salt, SaltLength);
            byte[] candidate = Hash(secret, salt);
            int diff = 0;
            // All 48 bytes are combined with no early exit, so the loop runs the same number of
            // steps wherever the first difference lies. The salt bytes are equal by construction.
            for (int i = 0; i < stored.Length; i++)
                diff |= stored[i] ^ candidate[i];
            return diff == 0;
        }

        #endregion

        public string UserName { get { return _userName; } set { _userName = value; } }
        public byte[] HashedPassword { get { return _hashedPassword; } }
        public string PasswordQuestion { get { return _passwordQuestion; } }
        public DateTime LastChangedTime { get { return _lastChangedTime; } }
        public DateTime LastAccessedTime { get { return _lastAccessedTime; } }
        public DateTime LastLoginTime { get { return _lastLoginTime; } }
        public DateTime LastLockOutTime { get { return _lastLockOutTime; } }
        public int ConsecutiveBadLoginCount { get { return _consecutiveBadLoginCount; } }
        public int GraceLoginCount { get { return _graceLoginCount; } }
        public VGPasswordCollection PasswordHistory { get { return _passwordHistory; } }
        public bool Locked { get { return _locked; } }
        public bool IsApproved { get { return _isApproved; } set { _isApproved = value; } }
        public DateTime Start { get { return _start; } set { _start = value; } }
        public DateTime End { get { return _end; } set { _end = value; } }
        public bool MustChangePasswordAtNextLogon { get { return _mustChangePasswordAtNextLogon; } set { _mustChangePasswordAtNextLogon = value; } }
        public object SyncRoot { get { return _syncRoot; } }

        public Guid Id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// The id is lowercased with the invariant culture, so user names that differ only in case
        /// share one repository id.
        /// </summary>
        public string RepositoryId { get { return _userName == null ? null : _userName.ToLowerInvariant(); } }
        public bool IsBuiltIn { get { return _isBuiltIn; } set { _isBuiltIn = value; } }
        public DateTime TimeStamp { get { return _timeStamp; } set { _timeStamp = value; } }
        /// <summary>
        /// Always the same as RepositoryId; together with IsRepositoryIdChanged, a rename is never
        /// reported as an id change.
        /// </summary>
        public string NewRepositoryId { get { return RepositoryId; } }
        public bool IsRepositoryIdChanged { get { return false; } }

        /// <summary>Sets a new password: the old one goes to the history, the bad logons are cleared and a change asked
        /// for the next logon is done.</summary>
        public void SetPassword(string password, DateTime now)
        {
            // The current hash moves into the history before it is replaced.
            if (_hashedPassword != null)
                _passwordHistory.Push(_hashedPassword, int.MaxValue);
            _hashedPassword = Hash(password);
            _lastChangedTime = now;
            // The counters and the must-change flag are reset, but the lock is left as it is: a
            // locked account stays locked after a new password is set.
            _graceLoginCount = 0;
            _consecutiveBadLoginCount = 0;
            _mustChangePasswordAtNextLogon = false;
        }

        public void SetPasswordQuestionAndAnswer(string question, string answer, DateTime utcNow)
        {
            _passwordQuestion = question;
            // A null answer clears the stored hash, so CheckPasswordAnswer then fails for every
            // answer.
            _hashedAnswer = answer == null ? null : Hash(answer);
            _timeStamp = utcNow;
        }

        /// <summary>Records a successful access (the last login time follows it).</summary>
        public void SetLastAccessedTime(DateTime utcNow)
        {
            _lastAccessedTime = utcNow;
            _lastLoginTime = utcNow;
        }

        public void SetLock(bool value, DateTime utcNow)
        {
            // The lockout time is taken only on the change from unlocked to locked, so locking
            // again does not move the auto-unlock deadline.
            if (value && !_locked)
                _lastLockOutTime = utcNow;
            // Unlocking clears the bad-logon count, so the next failure starts again from one.
            if (!value)
                _consecutiveBadLoginCount = 0;
            _locked = value;
        }

        /// <summary>True when the password matches; a wrong one counts as a bad logon when changeState.</summary>
        public bool CheckPassword(VGPasswordPolicy passwordPolicyProvider, string password, bool changeState, DateTime now)
        {
            // The lock is not checked here; Check enforces it before calling this method.
            bool ok = Matches(_hashedPassword, password);
            if (changeState)
                RegisterAttempt(passwordPolicyProvider, ok, now);
            return ok;
        }

        /// <summary>True when the answer to the password question matches; a wrong one counts as a bad logon when changeState.</summary>
        public bool CheckPasswordAnswer(VGPasswordPolicy passwordPolicyProvider, string passwordAnswer, bool changeState, DateTime now)
        {
            bool ok = Matches(_hashedAnswer, passwordAnswer);
            if (changeState)
                RegisterAttempt(passwordPolicyProvider, ok, now);
            return ok;
        }

        private void RegisterAttempt(VGPasswordPolicy policy, bool success, DateTime now)
        {
            _lastAccessedTime = now;
            if (success)
            {
                // A success clears the bad-logon count and counts as a login.
                _consecutiveBadLoginCount = 0;
                _lastLoginTime = now;
                return;
            }
            // Bad logons older than the attempt window do not count.
            if (policy != null && policy.PasswordAttemptWindow > 0 && _lastLoginTime != DateTime.MinValue
                && _consecutiveBadLoginCount > 0 && now - _lastAccessedTime > TimeSpan.FromMinutes(policy.PasswordAttemptWindow))
                _consecutiveBadLoginCount = 0;
            _consecutiveBadLoginCount++;
            // Example: with 3 bad logons allowed, the third consecutive failure brings the count
            // to 3 and locks the account. int.MaxValue means there is no limit.
            if (policy != null && policy.ConsecutiveBadLoginsAllowed != int.MaxValue && _consecutiveBadLoginCount >= policy.ConsecutiveBadLoginsAllowed)
                SetLock(true, now);
        }

        /// <summary>
        /// Checks a logon with the password: validity dates, approval, lock (with the automatic
        /// unlock of the policy), password, then expiry of the password and grace logons.
        /// </summary>
        public VGAuthenticationStatus Check(VGPasswordPolicy passwordPolicyProvider, string password, bool changeState, DateTime now)
        {
            // These early returns happen before the password is tested, so they record no attempt
            // and change no state.
            if (now < _start)
                return VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountNotYetAvailable;
            if (now > _end)
                return VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountExpired;
            if (!_isApproved)
                return VGAuthenticationStatus.Failure | VGAuthenticationStatus.NotApproved;

            // Example: locked at 10:00 with a 30-minute delay, an attempt at 10:30 or later
            // unlocks the account, but only when changeState is true. Otherwise _locked stays true
            // and the next test returns PasswordIsLocked.
            if (_locked && passwordPolicyProvider != null && passwordPolicyProvider.IsAutoUnlockBlockedAccountAllowed
                && now >= _lastLockOutTime.AddMinutes(passwordPolicyProvider.AutoUnlockBlockedAccountAfterDelayInMinutes))
            {
                if (changeState)
                    SetLock(false, now);
            }
            if (_locked)
                return VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordIsLocked;

            // When changeState is true, a wrong password is counted here and may lock the account.
            if (!CheckPassword(passwordPolicyProvider, password, changeState, now))
            {
                // If the account is locked now, this attempt caused the lock, so LastBadLogin is
                // added. Otherwise PasswordWillBeLocked is added when exactly one attempt remains;
                // for example, 3 allowed and 2 counted gives 3 - 2 = 1.
                VGAuthenticationStatus bad = VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch;
                if (_locked)
                    bad |= VGAuthenticationStatus.PasswordIsLocked | VGAuthenticationStatus.LastBadLogin;
                else if (passwordPolicyProvider != null && passwordPolicyProvider.ConsecutiveBadLoginsAllowed != int.MaxValue
                    && passwordPolicyProvider.ConsecutiveBadLoginsAllowed - _consecutiveBadLoginCount == 1)
                    bad |= VGAuthenticationStatus.PasswordWillBeLocked;
                return bad;
            }

            // A successful result can still carry flags that the caller must act on.
            VGAuthenticationStatus status = VGAuthenticationStatus.Success;
            if (_mustChangePasswordAtNextLogon)
                status |= VGAuthenticationStatus.MustChangePasswordAtNextLogon;
            if (passwordPolicyProvider != null && passwordPolicyProvider.IsPasswordExpired(_lastChangedTime, now))
            {
                int allowed = passwordPolicyProvider.GraceLoginsAllowed;
                // Example with 2 grace logons allowed: the first expired logon raises the count
                // from 0 to 1. The second raises it to 2, and 2 - 2 = 0 adds LastGraceLogon. The
                // third fails, because 2 >= 2. Without changeState the count does not grow.
                if (allowed != int.MaxValue && _graceLoginCount >= allowed)
                    return VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordExpired;
                if (changeState)
                    _graceLoginCount++;
                status |= VGAuthenticationStatus.PasswordExpired;
                if (allowed != int.MaxValue && allowed - _graceLoginCount == 0)
                    status |= VGAuthenticationStatus.LastGraceLogon;
            }
            return status;
        }

        public VGICredentialInformation Duplicate(string userName, string password, string question, string answer, DateTime now)
        {
            // The new record has its own password, answer hash and id. Only approval, the validity
            // dates and the must-change flag are copied; the counters, the lock and the history
            // start fresh.
            VGCredentialInformation copy = new VGCredentialInformation(userName, password, now);
            copy.SetPasswordQuestionAndAnswer(question, answer, now);
            copy._isApproved = _isApproved;
            copy._start = _start;
            copy._end = _end;
            // This overwrites the false that SetPassword set in the constructor.
            copy._mustChangePasswordAtNextLogon = _mustChangePasswordAtNextLogon;
            return copy;
        }

        public VGICredentialInformation Clone()
        {
            // The hash arrays are shared with the original, but this class only ever replaces them
            // and never writes into them. The id is copied unchanged.
            VGCredentialInformation copy = (VGCredentialInformation)MemberwiseClone();
            copy._passwordHistory = new VGPasswordCollection();
            // A new list is created, so pushes on either record do not affect the other, but the
            // entries themselves are shared.
            copy._passwordHistory.AddRange(_passwordHistory);
            copy._syncRoot = new object();
            copy._serializationValues = new VGSerializationVersionning();
            return copy;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
