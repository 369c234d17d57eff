using System;
using System.Drawing;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;

namespace Talmerex.VisualGuard.Common.UI.ADFinder
{        
    #region Nested
    //Used for storing the AD Search domain information
    [Serializable]
    public class ADEntityUI
    {
        #region Private Fields
        /// <summary>
        /// Null until assigned. The string fields start empty, so they are never null unless set to
        /// null.
        /// </summary>
        private byte[] mbytesObjectSID;
        private string mstrUserName = string.Empty;
        private string mstrDisplayName = string.Empty;
        private string mstrEmailAddress = string.Empty;
        private string mstrObjectCategory = string.Empty;
        private string mstrInFolder = string.Empty;
        private string mstrDescription = string.Empty;
        private string mstrLoginName = string.Empty;
        private string mstrContainerName = string.Empty;

        #endregion

        #region ADEntity store with option of uses
        /// <summary>
        /// ADEntity that is used internally
        /// </summary>
        public VGActiveDirectoryEntity Entity { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// entity must not be null. Its Name fills the login, display, container and user names;
        /// EmailAddress, Description and the SID keep their defaults.
        /// </summary>
        public ADEntityUI(VGActiveDirectoryEntity entity)
        {
            Entity = entity;

            LoginName = Entity.Name;
            DisplayName = Entity.Name;
            ContainerName = Entity.Name;
            InFolder = Entity.Path;
            // GetSelectedUsersFromList calls ToLower on this value, so a null EntityType makes
            // that method throw.
            ObjectCategory = Entity.EntityType;
            // Always the group image, whatever EntityType is; CommonUIHelper.imgList must already
            // be set.
            Img = CommonUIHelper.GetImage(false);
            UserName = Entity.Name;

        }
        #endregion 

        #region ADEntity field
        /// <summary>
        /// Gets or sets User name.
        /// </summary>
        /// <returns>A string that is associated with the selected record
        /// in the search results.</returns>
        public string UserName
        {
            get { return mstrUserName; }
            set { mstrUserName = value; }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <returns>A string that is associated with the selected record
        /// in the search results.</returns>
        public string DisplayName
        {
            get { return mstrDisplayName; }
            set { mstrDisplayName = value; }
        }

        /// <summary>
        /// Gets or sets the E-mail Address.
        /// </summary>
        /// <returns>A string that is associated with the selected record
        /// in the search results.</returns>
        public string EmailAddress
        {
            get { return mstrEmailAddress; }
            set { mstrEmailAddress = value; }
        }

        /// <summary>
        /// Gets or sets the entity type.
        /// </summary>
        /// <returns>A string that is associated with the selected record
        /// in the search results.</returns>
        public string ObjectCategory
        {
            get { return mstrObjectCategory; }
            set { mstrObjectCategory = value; }
        }

        /// <summary>
        /// Gets or sets the folder name.
        /// </summary>
        /// <returns>A string that is associated with the selected record
        /// in the search results.</returns>
        public string InFolder
        {
            get { return mstrInFolder; }
            set { mstrInFolder = value; }
        }


        public string Description
        {
            get { return mstrDescription; }
            set { mstrDescription = value; }
        }

        public string LoginName
        {
            get { return mstrLoginName; }
            set { mstrLoginName = value; }
        }

        public string ContainerName
        {
            get { return mstrContainerName; }
            set { mstrContainerName = value; }
        }

        public byte[] bytesObjectSID
        {
            get { return mbytesObjectSID; }
            set { mbytesObjectSID = value; }
        }

        /// <summary>
        /// Holds the Image Object
        /// </summary>
        public Image Img { get; set; }
        #endregion
    }
    #endregion
}
