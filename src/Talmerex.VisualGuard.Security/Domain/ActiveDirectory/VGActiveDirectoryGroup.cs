/*
 * Represents a directory or Entra group with its binary SID. Entra groups get a display name of
 * the form name@domain, and directory groups get domain\name when a domain name is given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Domain.Entra;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents a group in active directory
    /// </summary>
    [System.SerializableAttribute()]
    [DebuggerDisplay("{Name} (Sid={Sid}) (Path={Path})")]
    public sealed class VGActiveDirectoryGroup : VGActiveDirectoryEntity, VGIActiveDirectoryAccount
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

        #region Sid
        /// <summary>
        /// SID 
        /// </summary>
        public byte[] Sid
        {
            get { return _sid; }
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
        #endregion
        #region Private Member
        private VGDomainType _domainType;
        /// <summary>
        /// This class's own copy of the "name" attribute; the public Name comes from the base and
        /// changes only through SetName.
        /// </summary>
        private string _name = string.Empty;
        private byte[] _sid = null;
        private string _folder = string.Empty;
        private string _domainName = string.Empty;
        #endregion
        #region Constructor

        internal VGActiveDirectoryGroup(VGDomainInformation domain, string type, VGEntraGroupEntity entraGroup)
            : base(domain.Id, type, entraGroup.Name, entraGroup.Name)
        {
            _domainName = domain.Name;
            _domainType = domain.DomainType;
            string accountName = entraGroup.Name + "@" + _domainName;
            SetName(accountName);

            string groupSid = entraGroup.Sid;
            // The SID arrives as a string and is converted to the same binary form the directory
            // constructor stores; an invalid string makes SecurityIdentifier throw.
            SecurityIdentifier si = new SecurityIdentifier(groupSid);
            byte[] sidBytes = new byte[si.BinaryLength];
            si.GetBinaryForm(sidBytes, 0);
            _sid = sidBytes;

        }
        internal VGActiveDirectoryGroup(DirectoryEntry entry, Guid domainId, string domainName)
            : base(entry, domainId)
        {

            _domainName = domainName;

            _name = GetPropertyValue(entry, "name");
            // This check runs after the base constructor and the name read, and a missing
            // objectSid aborts construction.
            if (!entry.Properties.Contains("objectSid"))
            {
                throw new InvalidOperationException("No found SID");
            }
            _sid = (byte[])entry.Properties["objectSid"].Value;

            if (!string.IsNullOrEmpty(_domainName))
            {
                // Keeps the text after the first '=', so "DC=corp" gives "corp" and the Name
                // "corp\Sales". A value with no '=' is kept whole because IndexOf returns -1. With
                // an empty domain name, Name stays DirectoryEntry.Name.
                int position = _domainName.IndexOf("=");
                _domainName = _domainName.Remove(0, position + 1);
                string accountName = _domainName + "\\" + _name;
                SetName(accountName);
            }
        }
        #endregion 
    }
}
