/*
 * Represents a directory or Entra user: login and account names, contact fields, account status
 * flags, a binary SID, a folder, and optionally the DNs of the groups it belongs to. The Entra
 * constructor copies fields from the Entra user entity and leaves the folder, memberships and
 * status at their defaults. The DirectoryEntry constructors read attributes through the base
 * helpers, where a missing attribute becomes an empty string. Name holds the account name: the
 * user principal name for Entra, and domain\login for the directory when a domain name is given.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Domain.Entra;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents a user in active directory
    /// </summary>
    [System.SerializableAttribute()]
    [DebuggerDisplay("{Username} (Sid={Sid}) (Path={Path})")]
    public sealed class VGActiveDirectoryUser : VGActiveDirectoryEntity, VGIActiveDirectoryAccount
    {
        #region Public Property
        #region DomainType
        /// <summary>
        /// Domain Type
        /// </summary>
        public VGDomainType DomainType
        {
            get { return _domainType; }
        }
        #endregion
        #region MemberOfPath
        /// <summary>
        /// The live list filled by the constructor; it stays empty unless loadGroup was true and
        /// memberOf exists.
        /// </summary>
        internal List<string> MemberOfPath
        {
            get { return _memberOfPath; }
        }
        #endregion 

        #region Folder
        /// <summary>
        /// Folder
        /// </summary>
        public string Folder
        {
            get { return _folder; }
        }
        #endregion 

        #region DomainId
        /// <summary>
        /// Domain id
        /// </summary>
        public Guid DomainId
        {
            // Hides the base DomainId; both start from the same id, but SetDomainId changes only
            // the base value.
            get { return _domainId; }
        }
        #endregion

        #region Sid
        /// <summary>
        /// SID 
        /// </summary>
        public byte[] Sid
        {
            get { return _sid; }
        }
        #endregion

        #region Username
        /// <summary>
        /// Username property
        /// </summary>
        public string Username
        {
            get { return _username; }
        }
        #region LastName
        /// <summary>
        /// Last Name
        /// </summary>
        public string LastName { get; private set; }
        #endregion 

        #region FirstName
        /// <summary>
        /// First name
        /// </summary>
        public string FirstName { get; private set; }
        #endregion 
        #endregion

        #region DisplayName
        /// <summary>
        /// DisplayName property
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
        }
        #endregion

        #region EmailAddress
        /// <summary>
        /// EmailAddress property
        /// </summary>
        public string EmailAddress
        {
            get { return _emailAddress; }
        }
        #endregion 

        #region MobileNumber
        /// <summary>
        /// Mobile number
        /// </summary>
        public string MobileNumber { get { return _mobileNumber; } }
        #endregion 

        #region Description
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get { return _description; }
        }
        #endregion

        #region LoginName
        /// <summary>
        /// LoginName property
        /// </summary>
        public string LoginName
        {
            get { return _loginName; }
        }
        #endregion

        #region Status
        /// <summary>
        /// NT User status
        /// </summary>
        public VGActiveDirectoryUserProperties.Status Status { get; private set; }
        #endregion
        #endregion
        #region Private Member
        private VGDomainType _domainType;
        private string _username = string.Empty;
        private string _displayName = string.Empty;
        private string _emailAddress = string.Empty;
        private string _description = string.Empty;
        private string _loginName = string.Empty;
        private string _mobileNumber = string.Empty;
        private string _domainName = string.Empty;
        private byte[] _sid = null;
        private string _folder = string.Empty;
        private List<string> _memberOfPath = new List<string>();
        private Guid _domainId = Guid.Empty;
        #endregion 
        #region Constructor
        internal VGActiveDirectoryUser(VGDomainInformation domain, string type, VGEntraUserEntity entraUser)
               : base(domain.Id, type, entraUser.UserPrincipalName, entraUser.UserPrincipalName)
        {
            // Login name, username and Name are all the user principal name, with no domain
            // prefix.
            _loginName = _username = entraUser.UserPrincipalName;
            SetName(_loginName);
            _domainName = domain.Name;
            _domainId = domain.Id;
            _displayName = entraUser.Name;
            this.FirstName = entraUser.FirstName;
            this.LastName = entraUser.LastName;
            _emailAddress = entraUser.Mail;
            _description = string.Empty;
            _domainType = domain.DomainType;
            _mobileNumber = entraUser.MobilePhone;
            // The Entra user entity turns its object id into a SID string, which is then converted
            // to the binary form the directory supplies as objectSid; SecurityIdentifier throws on
            // an invalid string.
            string sidString = entraUser.ConvertAzureAdObjectIdToSid();
            SecurityIdentifier si = new SecurityIdentifier(sidString);
            byte[] sidBytes = new byte[si.BinaryLength];
            si.GetBinaryForm(sidBytes, 0);
            _sid = sidBytes;

        }
        /// <summary>
        /// Does not read group membership.
        /// </summary>
        internal VGActiveDirectoryUser(DirectoryEntry entry, Guid domainId, string domainName)
            : this(entry, domainId, domainName, false)
        { }

        internal VGActiveDirectoryUser(DirectoryEntry entry, Guid domainId, string domainName, bool loadGroup)
            : base(entry, domainId)
        {
            // GetPropertyValue yields string.Empty for a missing attribute, so these fields are
            // empty rather than null when an attribute is absent.
            _loginName = GetPropertyValue(entry, "sAMAccountName");
            _domainName = domainName;
            _domainId = domainId;
            _displayName = GetPropertyValue(entry, "displayName");
            _emailAddress = GetPropertyValue(entry, "mail");
            _description = GetPropertyValue(entry, "description");
            _username = GetPropertyValue(entry, "name");
            LastName = GetPropertyValue(entry, "sn");
            FirstName = GetPropertyValue(entry, "givenName");
            _mobileNumber = GetPropertyValue(entry, "mobile");
            // Status stays at its default of no flags when userAccountControl is absent.
            LoadStatus(entry);

            if (!string.IsNullOrEmpty(_domainName))
            {
                string accountName = _domainName + "\\" + _loginName;
                SetName(accountName);
            }
            // See GetFolder for the format, for example "corp.local/Users".
            _folder = GetFolder(entry);

            // Each memberOf value is stored in its string form, one distinguished name per group;
            // the list is cleared first.
            if (loadGroup && entry.Properties.Contains("memberOf"))
            {
                PropertyValueCollection uoMemberOfPaths = entry.Properties["memberOf"];
                _memberOfPath.Clear();
                foreach (object item in uoMemberOfPaths)
                {
                    _memberOfPath.Add(item.ToString());
                }
            }
            // Checked last, so all other fields are read before a missing SID aborts construction.
            if (!entry.Properties.Contains("objectSid"))
            {
                throw new InvalidOperationException("No found SID");
            }

            _sid = (byte[])entry.Properties["objectSid"].Value;


        }
        #endregion 

        /// <summary>
        /// Casts userAccountControl straight to the Status flags, so 0x0202 gives NORMAL_ACCOUNT |
        /// ACCOUNTDISABLE. The value must be a boxed int or the cast throws, and that exception is
        /// not caught here.
        /// </summary>
        private void LoadStatus(DirectoryEntry entry)
        {
            if (entry.Properties.Contains("userAccountControl"))
            {
                int accountControlValue = (int)entry.Properties["userAccountControl"].Value;
                Status = (VGActiveDirectoryUserProperties.Status)accountControlValue;

            }
        }
    }
}
