using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Folder;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// VisualGuard permission folders are directories containing
	/// permissions. Using folders will allow you to get better
	/// visibility of the folders that have been defined, and
	/// allow you to manage topics by module or category. Permission
	/// folders can also contain other folders.
	/// 
	/// Permission folders are internally ordered by their name.
	/// </summary>
	public sealed class VGPermissionFolder : VGIMembershipObject, VGIDocumentationMembershipObject
	{
		#region Constructors

		internal VGPermissionFolder(VGPermissionInstance instance, VGFolderInformation folder)
		{
            _instance = instance;
            // Origin and working copy are set in one place, both by the constructor and by later
            // reassignment.
            Update(folder);
		}

        internal void Update(VGFolderInformation folder)
        {
            _origin = folder;
            // Both fields point to the same object, not a clone. Editing Name or Description
            // therefore also changes the origin.
            _beforeUpdate = _origin;
        }

        internal VGFolderInformation Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                this.Update(value);
            }
        }

        internal VGFolderInformation BeforeUpdate
        {
            get
            {
                return _beforeUpdate;
            }
        }

        #endregion

        #region implementation

        /// <summary>
        /// Returns the application identifier.
        /// </summary>
        public Guid ApplicationId
        {
            get { return _origin.ApplicationId; }
        }

        /// <summary>
        /// Returns the folder's parent.
        /// </summary>
        public Guid Parent
        {
            // Parent, ApplicationId and Id come from the origin. Name and Description come from
            // the working reference, which is currently the same object.
            get { return this.Origin.Parent; }
        }

        /// <summary>
        /// Retruns the folder's identifier.
        /// </summary>
        public Guid Id
        {
            get
            {
                return _origin.Id;
            }
        }

        /// <summary>
        /// Returns the folder's name.
        /// </summary>
        public string Name
        {
            get
            {
                return _beforeUpdate.Name;
            }
            set
            {
                _beforeUpdate.Name = value;
            }
        }

        /// <summary>
        /// Sets or returns the folder's description.
        /// </summary>
        public string Description
        {
            get
            {
                return _beforeUpdate.Description;
            }
            set
            {
                _beforeUpdate.Description = value;
            }
        }

	    #endregion

        #region Implementation of VGIMembershipObject

        string VGIMembershipObject.Id
        {
            get
            {
                return _beforeUpdate.Id.ToString();
            }
        }

        #endregion

        #region id

        /// <summary>
        /// Date and time of last modification, or creation if never modified.
        /// This time is expressed as UTC
        /// </summary>
        public DateTime LastModification
        {
            get { return _beforeUpdate.TimeStamp; }
        }

        /// <summary>
        /// Date and time of last modification, or creation if never modified.
        /// This date and time is expressed as local time.
        /// </summary>
        public DateTime LastModificationLT
        {
            // Unlike VGPermission, there is no null check on the cache here. A missing cache fails
            // on access instead of falling back to UTC.
            get { return ((VGIMembershipInstance)_instance).Runtime.Cache.GetLocalTime(this.LastModification); }
        }
        
        #endregion

        #region Private Memebers

        private VGFolderInformation _origin;
        private VGFolderInformation _beforeUpdate;
	    private VGPermissionInstance _instance;

        #endregion
	}
}
