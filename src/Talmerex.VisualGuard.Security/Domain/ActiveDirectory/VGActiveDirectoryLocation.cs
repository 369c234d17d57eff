/*
 * Represents a directory container that holds users and groups. The path given at construction
 * becomes the base of FullPath, which gets a domain-id prefix the same way the domain class does.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents an entity that can contains user and group
    /// </summary>
    [System.SerializableAttribute()]
    public class VGActiveDirectoryLocation : VGActiveDirectoryEntity, VGIActiveDirectoryLocation
    {
        private string _fullName = string.Empty;
        #region Constructor

        internal VGActiveDirectoryLocation(Guid locationId, Guid domainId, string type, string path, string name)
            : base(locationId, domainId, type, path, name)
        {
            _fullName = path;
        }

        internal VGActiveDirectoryLocation(Guid domainId, string type, string path, string name)
            : base(domainId, type, path, name)
        {
            string localName = name;
            // Strips everything through the first '=', so "OU=Sales" becomes "Sales"; a name
            // without '=' is unchanged because IndexOf returns -1.
            localName = localName.Remove(0, localName.IndexOf("=") + 1);
            SetName(localName);
            _fullName = path;

        }

        /// <summary>
        /// Uses the entry's Guid as the location id and goes through the five-value overload, so
        /// the name keeps its prefix, as in "OU=Sales".
        /// </summary>
        internal VGActiveDirectoryLocation(DirectoryEntry entry, Guid vgDomainId)
            : this(entry.Guid, vgDomainId, entry.SchemaClassName, entry.Path,
            entry.Name.ToString())
        {

        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets the full path
        /// </summary>
        public string FullPath
        {
            get
            {
                // Guid.Empty means no owning domain and gives the bare path; otherwise the path is
                // preceded by "<id>".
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
    }
}
