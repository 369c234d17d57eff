using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Security;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Database
{
    /// <summary>Database user.</summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGDBUser : ISerializable
    {
        private readonly string              name;
        private          string              repositoryId;
        
        /// <summary>
        /// Initializes a new instance of <see cref="VGDBUser"/>.
        /// </summary>
        /// <param name="name">User name.</param>
        public VGDBUser(string name)
        {
            this.name = name;
        }

        internal VGDBUser(SerializationInfo info, StreamingContext context)
        {
            this.repositoryId = null;
            this.name = info.GetString("Name");
        }

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
        }

        /// <summary>
        /// Gets user name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets user identifier. The identifier is the hash of the user name.
        /// </summary>
        public string RepositoryId 
        {
            get
            {
                if (null == this.repositoryId)
                {
                    this.repositoryId = VGDatabaseHelper.ConvertNameToId(this.name);
                }
                
                return this.repositoryId;
            }
            
        }

        /// <summary>Returns a string that represents the current object.</summary>
        public override string ToString()
        {
            return this.name;
        }
    }
}
