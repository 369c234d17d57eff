/*
 * Models an Active Directory domain as a node in the entity tree, built either from plain values
 * or from a DirectoryEntry. The DirectoryEntry constructor picks the display name in up to three
 * steps, and each later success overrides the earlier one: the entry's own name, then its "name"
 * attribute, then a dotted name rebuilt from distinguishedName. The same constructor also records
 * the domain SID, the connection path behind FullPath and the dc component. Failures in the SID,
 * distinguishedName and dc steps are traced and skipped. Locations and SubDomains split the
 * inherited Children list by runtime type.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents a domain in active directory
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class VGActiveDirectoryDomain : VGActiveDirectoryEntity, VGIActiveDirectoryLocation
    {
        #region Private Member
        /// <summary>
        /// Connection path used by FullPath; only the DirectoryEntry constructor sets it, so it
        /// stays empty for objects built from plain values.
        /// </summary>
        private string _fullName = string.Empty;
        /// <summary>
        /// Source name passed to VGTrace when the constructor logs a missing objectSid.
        /// </summary>
        private string ClassName
        {
            get { return "VGActiveDirectoryDomain"; }
        }
        #endregion

        #region Public Properties
        #region VGDomainName
        /// <summary>
        /// Internal Domain name
        /// </summary>
        public string VGDomainName { get; internal set; }
        #endregion

        #region DominComponentName
        /// <summary>
        /// Internal domain component name
        /// </summary>
        public string DomainComponentName { get; internal set; }
        #endregion

        #region DomainType
        /// <summary>
        /// Domain Type
        /// </summary>
        public VGDomainType DomainType { get; internal set; }
        #endregion


        #region FullPath
        /// <summary>
        /// Full Path
        /// </summary>
        public string FullPath
        {
            get
            {
                if (DomainId == Guid.Empty)
                {
                    return _fullName;
                }
                else
                {
                    return string.Format("<{0}>{1}", DomainId.ToString(), _fullName);
                }
            }
        }
        #endregion

        #region Locations
        /// <summary>
        /// List of domain location
        /// </summary>
        public List<VGActiveDirectoryLocation> Locations
        {
            get
            {
                // Builds a new list on every read, keeping the children that are
                // VGActiveDirectoryLocation or derive from it; adding to the result does not
                // change Children.
                List<VGActiveDirectoryLocation> loLocationList = new List<VGActiveDirectoryLocation>();
                foreach (VGActiveDirectoryEntity loChild in Children)
                {
                    if (loChild is VGActiveDirectoryLocation)
                    {
                        VGActiveDirectoryLocation loItem = (VGActiveDirectoryLocation)loChild;
                        loLocationList.Add(loItem);
                    }
                }
                return loLocationList;
            }
        }
        #endregion 

        #region SubDomains
        /// <summary>
        /// List of subdomains
        /// </summary>
        public List<VGActiveDirectoryDomain> SubDomains
        {
            get
            {
                List<VGActiveDirectoryDomain> loDomainList = new List<VGActiveDirectoryDomain>();
                foreach (VGActiveDirectoryEntity loChild in Children)
                {
                    if (loChild is VGActiveDirectoryDomain)
                    {
                        VGActiveDirectoryDomain loItem = (VGActiveDirectoryDomain)loChild;
                        loDomainList.Add(loItem);
                    }
                }
                return loDomainList;
            }
        }
        #endregion 
        #endregion 

        #region Constructor
        /// <summary>
        /// Keeps the given values as they are; nothing is read from a directory, and the full name
        /// stays empty.
        /// </summary>
        internal VGActiveDirectoryDomain(Guid domainId, string type, string path, string name)
            : base(domainId, type, path, name)
        { }

        internal VGActiveDirectoryDomain(DirectoryEntry entry, Guid domainId)
            : base(entry, domainId)
        {
            // This is the first candidate name; the "name" attribute and distinguishedName below
            // may replace it.
            SetName(entry.Name);
            try
            {
                // The SID is stored in its string form through SecurityIdentifier. A missing
                // attribute is only logged, and any failure is traced and leaves DomainSid null.
                if (entry.Properties.Contains("objectSid"))
                {
                    byte[] sid = (byte[])entry.Properties["objectSid"][0];
                    SecurityIdentifier securityIdentifier = new SecurityIdentifier(sid, 0);
                    string domainSid = securityIdentifier.ToString();
                    SetDomainSid(domainSid);
                }
                else
                {
                    VGTrace.WriteInfo("DominSid not set since objectSid not found", this.ClassName, ".ctor");
                }
            }
            catch (Exception loEx)
            {
                VGTrace.TraceException(loEx);
            }

            // This step has no try/catch, so an exception while reading the attribute escapes the
            // constructor.
            if (entry.Properties.Contains("name"))
            {
                string name = entry.Properties["name"].Value.ToString();
                if (!string.IsNullOrEmpty(name))
                {
                    SetName(name);
                }

            }
            try
            {
                if (entry.Properties.Contains("distinguishedName"))
                {
                    string name = string.Empty;
                    string path = entry.Properties["distinguishedName"].Value.ToString();
                    if (!string.IsNullOrEmpty(path))
                    {
                        // A path is rebuilt only when it has a comma after its first character.
                        // Each comma-separated component adds the text after its '=', joined with
                        // dots, so "DC=corp,DC=local" becomes "corp.local". A single component
                        // such as "DC=corp" leaves the name unchanged.
                        if (0 < path.IndexOf(','))
                        {
                            string[] splittedPath = path.Split(',');
                            foreach (string item in splittedPath)
                            {
                                string[] splittedItem = item.Trim().Split('=');

                                if (0 < name.Length)
                                {
                                    name += ".";
                                }

                                // A component with no '=' has no element 1 and throws; the catch
                                // below traces it, and the name set earlier stands.
                                name += splittedItem[1].Trim();
                            }
                            SetName(name);

                        }
                    }
                }
            }
            catch (Exception loEx)
            {
                VGTrace.TraceException(loEx);
            }
            if (entry.Path.StartsWith("LDAP") || entry.Path.StartsWith("WinNT"))
            {
                _fullName = entry.Path;
            }
            else if (entry.Properties.Contains("dNSHostName"))
            {
                string localPath = entry.Properties["dNSHostName"].Value.ToString();
                _fullName = string.Format("LDAP://{0}", localPath);
            }
            else
            {
                // This throw is outside any try block, so construction fails when there is neither
                // a usable path nor a dNSHostName.
                throw new VGInvalidOperationException("No found dNSHostName in Active directory controller");
            }
            try
            {
                // DomainComponentName stays null if the attribute is absent or reading it fails.
                if (entry.Properties.Contains("dc"))
                {
                    DomainComponentName = entry.Properties["dc"].Value.ToString();
                }

            }
            catch (Exception loEx)
            {
                VGTrace.TraceException(loEx);
            }
        }
        #endregion
    }
}
