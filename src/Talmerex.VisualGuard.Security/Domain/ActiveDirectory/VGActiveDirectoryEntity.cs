/*
 * Base class for the directory entity tree. It stores the schema class name, path, display name,
 * owning domain id, a location id, the domain SID and a list of child entities. It also gives
 * derived classes helpers that read values from a DirectoryEntry. The constructors chain so that
 * the location id starts equal to the domain id, and only the five-value constructor or
 * SetLocationId replaces it. Derived constructors then refine what the base recorded through the
 * internal Set methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.DirectoryServices;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{

    /// <summary>
    /// Represents an object of the active directory
    /// </summary>
    [System.SerializableAttribute()]
    [DebuggerDisplay("{EntityType} (Path={Path})")]
    public class VGActiveDirectoryEntity : VGIActiveDirectoryEntity
    {

        #region Private Member
        private string _type;
        private string _path = string.Empty;
        private string _name = string.Empty;

        private Guid _domainID = Guid.Empty;

        private Guid _locationId;

        /// <summary>
        /// Exposed directly through Children, so callers add and remove children on this same list.
        /// </summary>
        private List<VGActiveDirectoryEntity> _children = new List<VGActiveDirectoryEntity>();
        private string _domainSid = null;


        #endregion

        #region Public Property
        #region EntityType
        /// <summary>
        /// Internal Type
        /// </summary>
        public string EntityType
        {
            get { return _type; }
        }
        #endregion


        #region Name
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Derived constructors call this to replace the name taken from the DirectoryEntry with a
        /// cleaned or formatted one.
        /// </summary>
        internal void SetName(string name)
        {
            _name = name;
        }
        #endregion 

        #region DomainSid
        /// <summary>
        /// Domain Sid
        /// </summary>
        internal string DomainSid
        {
            get { return _domainSid; }
        }

        #endregion

        #region Id
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id
        {
            get
            {
                return _locationId;
            }
        }
        #endregion 

        #region Children
        /// <summary>
        /// List of entities
        /// </summary>
        internal List<VGActiveDirectoryEntity> Children
        {
            // This is the live list, not a copy; derived classes filter it by type on each read.
            get { return _children; }
        }
        #endregion 

        #region FullPath
        /// <summary>
        /// Full Path
        /// </summary>
        public string Path
        {
            get { return _path; }
        }
        #endregion 

        #region DomainId
        /// <summary>
        /// Domain Id
        /// </summary>
        public Guid DomainId
        {
            get { return _domainID; }
        }
        #endregion 
        #endregion

        #region Constructor
        /// <summary>
        /// The type comes from SchemaClassName and the name from DirectoryEntry.Name, which keeps
        /// its attribute prefix, as in "OU=Sales".
        /// </summary>
        internal VGActiveDirectoryEntity(DirectoryEntry entry, Guid vgDomainId)
            : this(vgDomainId, entry.SchemaClassName, entry.Path,
            entry.Name)
        {
        }

        /// <summary>
        /// Sets the location id to the domain id; the five-value overload replaces it afterwards,
        /// and Id returns it.
        /// </summary>
        internal VGActiveDirectoryEntity(Guid domainId, string type, string path, string name)
        {
            _domainID = domainId;
            _type = type;
            _path = path;
            _name = name;
            this._locationId = _domainID;
        }

        internal VGActiveDirectoryEntity(Guid locationId, Guid domainId, string type, string path, string name)
            : this(domainId, type, path, name)
        {
            this._locationId = locationId;
        }
        #endregion

        #region Internal Method

        internal void SetDomainId(Guid domainId)
        {
            _domainID = domainId;
        }

        internal void SetDomainSid(string domainSid)
        {
            _domainSid = domainSid;
        }

        internal void SetLocationId(Guid id)
        {
            this._locationId = id;
        }

        internal void SetPath(string path)
        {
            _path = path;
        }
        #endregion
        #region Protected Method
        /// <summary>
        /// Builds a "domain/container" label from distinguishedName, or returns an empty string
        /// when the entry or value is null. The first component (the object itself) is dropped, DC
        /// components are joined with dots, and CN components are appended with slashes. OU and
        /// other components are ignored, and components are not trimmed, so a space after a comma
        /// stops a match. For example, "CN=Jane,CN=Users,DC=corp,DC=local" gives
        /// ".corp.local/Users", and removing the first character yields "corp.local/Users".
        /// </summary>
        protected string GetFolder(DirectoryEntry dirEntry)
        {
            string folder = string.Empty;
            if (dirEntry != null)
            {
                if (dirEntry.Properties["distinguishedName"] != null)
                {
                    if (dirEntry.Properties["distinguishedName"].Value != null)
                    {
                        string distinguishedName = dirEntry.Properties["distinguishedName"].Value.ToString();
                        string[] folderData = distinguishedName.Split(',');
                        List<string> folderInformation = new List<string>(folderData);
                        folderInformation.RemoveAt(0);
                        string domain = string.Empty;
                        string folderName = string.Empty;
                        foreach (string item in folderInformation)
                        {
                            if (item.StartsWith("CN="))
                            {
                                folderName = folderName + "/" + item.Replace("CN=", "");
                            }
                            if (item.StartsWith("DC="))
                            {
                                domain = domain + "." + item.Replace("DC=", "");
                            }
                        }
                        folder = domain + folderName;
                        // Drops the leading '.', or the leading '/' when there is no DC component;
                        // when neither CN nor DC was found the string is empty and Remove throws.
                        folder = folder.Remove(0, 1);
                    }
                }
            }
            return folder;
        }
        /// <summary>
        /// Returns the named attribute's Value.ToString(), or string.Empty when the entry or the
        /// value is null; the second if is the body of the first.
        /// </summary>
        protected string GetPropertyValue(DirectoryEntry dirEntry, string strPropertyName)
        {
            string strPropValue = string.Empty;
            if (dirEntry != null)
            {
                if (dirEntry.Properties[strPropertyName] != null)

                    if (dirEntry.Properties[strPropertyName].Value != null)
                        strPropValue = dirEntry.Properties[strPropertyName].Value.ToString();
            }
            return strPropValue;
        }

        /// <summary>
        /// Formats a binary SID as "S-revision-authority-sub1-sub2...". Byte 0 is the revision,
        /// byte 1 the sub-authority count, bytes 2 to 7 the authority, and each sub-authority takes
        /// four bytes from offset 8. For example, {1,2,0,0,0,0,0,5,21,0,0,0,10,0,0,0} gives
        /// "S-1-5-21-10". Any exception, such as from a null or too-short array, is traced and
        /// yields an empty string rather than a partial one.
        /// </summary>
        protected string ConvertByteToStringSid(byte[] sidBytes)
        {
            StringBuilder strSid = new StringBuilder();

            strSid.Append("S-");
            try
            {
                // Add SID revision.
                strSid.Append(sidBytes[0].ToString());
                // Bytes 2 to 7 are the SID authority value.
                int iValue;
                int i;
                // A non-zero byte 2 or 3 means the authority needs more than 32 bits, so it is
                // written as 0x and twelve hex digits. Otherwise bytes 4 to 7 are read big-endian.
                // Byte 4 is widened to Int64 before shifting so that a value of 128 or more cannot
                // make the sum negative.
                if (sidBytes[2] != 0 || sidBytes[3] != 0)
                {
                    string strAuth = String.Format
                        ("0x{0:x2}{1:x2}{2:x2}{3:x2}{4:x2}{5:x2}",
                        (Int16)sidBytes[2],
                        (Int16)sidBytes[3],
                        (Int16)sidBytes[4],
                        (Int16)sidBytes[5],
                        (Int16)sidBytes[6],
                        (Int16)sidBytes[7]);
                    strSid.Append("-");
                    strSid.Append(strAuth);
                }
                else
                {
                    // The authority is built from bytes 4 to 7 with byte 7 lowest.
                    Int64 iVal =
                        (Int64)(sidBytes[7]) +
                        (Int64)(sidBytes[6] << 8) +
                        (Int64)(sidBytes[5] << 16) +
                        ((Int64)sidBytes[4] << 24);
                    strSid.Append("-");
                    strSid.Append(iVal.ToString());
                }

                // Get sub authority count...
                iValue = Convert.ToInt32(sidBytes[1]);
                int iSubCount = 0;
                iSubCount = Convert.ToInt32(iValue);
                int idxAuth = 0;
                for (i = 0; i < iSubCount; i++)
                {
                    // Sub-authority i starts at 8 + 4i, so two sub-authorities sit at offsets 8
                    // and 12. BitConverter reads them in the machine's byte order, which is
                    // little-endian on usual Windows hardware and matches the SID layout.
                    idxAuth = 8 + i * 4;
                    UInt32 iSubAuth = BitConverter.ToUInt32
                        (sidBytes, idxAuth);
                    strSid.Append("-" + iSubAuth.ToString());
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return "";
            }
            return strSid.ToString();
        }
        #endregion
    }
}
