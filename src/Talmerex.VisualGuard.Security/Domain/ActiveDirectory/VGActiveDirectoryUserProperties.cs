using System;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Contains all information about active directory user
    /// </summary>
    public class VGActiveDirectoryUserProperties
    {
        #region Public Member
        /// <summary>
        /// LoginName
        /// </summary>
        public const string LOGINNAME = "sAMAccountName";
        /// <summary>
        /// DisplayName
        /// </summary>
        public const string DISPLAYNAME = "displayName";
        /// <summary>
        /// Username
        /// </summary>
        public const string USERNAME = "name";
        /// <summary>
        /// Firstname
        /// </summary>
        public const string FIRSTNAME = "givenName";
        /// <summary>
        /// Lastname
        /// </summary>
        public const string LASTNAME = "sn";
        /// <summary>
        /// Emailaddress
        /// </summary>
        public const string EMAILADDRESS = "mail";
        /// <summary>
        /// Infolder
        /// </summary>
        public const string INFOLDER = "memberOf";
        /// <summary>
        /// Beginning Container property for results
        /// </summary>
        public const string CONTAINERNAME = "cn";
        /// <summary>
        /// Description
        /// </summary>
        public const string DESCRIPTION = "description";
        /// <summary>
        /// SID
        /// </summary>
        public const string OBJECTSID = "objectSid";
        /// <summary>
        /// Folder data
        /// </summary>
        public const string FOLDERDATA = "distinguishedName";
        /// <summary>
        /// Memberof
        /// </summary>
        public const string MemberOf = "memberOf";
        /// <summary>
        /// User Account Control
        /// </summary>
        public const string UserAccountControl = "userAccountControl";
        /// <summary>
        /// Attribute name for the mobile number.
        /// </summary>
        public const string MOBILE = "mobile";
        #endregion 
        #region Public enum
        /// <summary>
        /// NT User status
        /// </summary>
        [Flags()]
        public enum Status
        {
            /// <summary>
            ///     The logon script will be run.
            /// </summary> 
            SCRIPT = 0x0001,

            /// <summary>
            ///     The user's account is disabled.
            /// </summary>
            ACCOUNTDISABLE = 0x0002,

            /// <summary>
            ///     The home directory is required.
            /// </summary>
            HOMEDIR_REQUIRED = 0x0008,

            /// <summary>
            ///     The account is currently locked out.
            /// </summary>
            LOCKOUT = 0x0010,

            /// <summary>
            ///     No password is required.
            /// </summary>
            PASSWD_NOTREQD = 0x0020,

            /// <summary>
            ///     The user cannot change the password.
            /// </summary>
            /// <remarks>
            ///     Note:  You cannot assign the permission settings of
            ///     PASSWD_CANT_CHANGE by directly modifying the
            ///     UserAccountControl attribute.  For more information and a code
            ///     example that shows how to prevent a user from changing the password,
            ///     see User Cannot Change Password.
            /// </remarks>
            PASSWD_CANT_CHANGE = 0x0040,

            /// <summary>
            ///     The user can send an encrypted password.
            /// </summary>
            ENCRYPTED_TEXT_PWD_ALLOWED = 0x0080,

            /// <summary>
            ///     This is an account for users whose primary account is in another
            ///     domain.  This account provides user access to this domain, but not
            ///     to any domain that trusts this domain.  Also known as a local user
            ///     account.
            /// </summary>
            TEMP_DUPLICATE_ACCOUNT = 0x0100,

            /// <summary>
            ///     This is a default account type that represents a typical user.
            /// </summary>
            NORMAL_ACCOUNT = 0x0200,

            /// <summary>
            ///     This is a permit to trust account for a domain that trusts other
            ///     domains.
            /// </summary>
            INTERDOMAIN_TRUST_ACCOUNT = 0x0800,

            /// <summary>
            ///     This is a computer account for a computer that is a member of this
            ///     domain.
            /// </summary>
            WORKSTATION_TRUST_ACCOUNT = 0x1000,

            /// <summary>
            ///     This is a computer account for a system backup domain controller
            ///     that is a member of this domain.
            /// </summary>
            SERVER_TRUST_ACCOUNT = 0x2000,

            /// <summary>
            ///     Represents the password, which should never expire on the account.
            /// </summary>
            DONT_EXPIRE_PASSWORD = 0x10000,

            /// <summary>
            ///     This is an MNS logon account.
            /// </summary>
            MNS_LOGON_ACCOUNT = 0x20000,

            /// <summary>
            ///     When this flag is set, it forces the user to log on by using a
            ///     smart card.
            /// </summary>
            SMARTCARD_REQUIRED = 0x40000,

            /// <summary>
            ///     When this flag is set, the service account (user or computer
            ///     account), under which a service runs, is trusted for Kerberos
            ///     delegation.  Any such service can impersonate a client requesting
            ///     the service.
            /// </summary>
            TRUSTED_FOR_DELEGATION = 0x80000,

            /// <summary>
            ///     When this flag is set, the security context of the user will not
            ///     be delegated to a service even if the service account is set as
            ///     trusted for Kerberos delegation.
            /// </summary>
            NOT_DELEGATED = 0x100000,

            /// <summary>
            ///     (Windows 2000/Windows Server 2003) Restrict this principal to
            ///     use only Data Encryption Standard (DES) encryption types for
            ///     keys.
            /// </summary>
            USE_DES_KEY_ONLY = 0x200000,

            /// <summary>
            ///     (Windows 2000/Windows Server 2003) This account does not require
            ///     Kerberos preauthentication for logon.
            /// </summary>
            DONT_REQ_PREAUTH = 0x400000,

            /// <summary>
            ///     (Windows 2000/Windows Server 2003) The user's password has expired.
            /// </summary>
            PASSWORD_EXPIRED = 0x800000,

            /// <summary>
            ///     (Windows 2000/Windows Server 2003) The account is enabled for
            ///     delegation.  This is a security-sensitive setting.  Accounts with
            ///     this option enabled should be strictly controlled.  This setting
            ///     enables a service running under the account to assume a client
            ///     identity and authenticate as that user to other remote servers on
            ///     the network.
            /// </summary>
            TRUSTED_TO_AUTH_FOR_DELEGATION = 0x1000000,

            /// <summary>
            ///     (Windows 2000/Windows Server 2003) This is a RODC filtered account.
            ///     Filtered accounts are accounts that are denied replication by an RODC.
            /// </summary>
            PARTIAL_SECRETS_ACCOUNT = 0x04000000
        }
        #endregion
        #region Constructor
        public VGActiveDirectoryUserProperties()
        { }
        #endregion 
    }
}
