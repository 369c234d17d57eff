namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models
{
    using System;

    /// <summary>
    /// AD user entity model
    /// </summary>
    public class ADUserEntity
    {
        /// <summary>
        /// Gets the Active Directory entity.
        /// </summary>
        /// <value>
        /// The Active Directory entity.
        /// </value>
        internal Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryEntity Entity { get; private set; }

        /// <summary>
        /// The username.
        /// </summary>
        private string mstrUserName = string.Empty;

        /// <summary>
        /// The displayname.
        /// </summary>
        private string mstrDisplayName = string.Empty;

        /// <summary>
        /// The E-mail address.
        /// </summary>
        private string mstrEmailAddress = string.Empty;

        /// <summary>
        /// The object category.
        /// </summary>
        private string mstrObjectCategory = string.Empty;

        /// <summary>
        /// The in folder.
        /// </summary>
        private string mstrInFolder = string.Empty;

        /// <summary>
        /// The description.
        /// </summary>
        private string mstrDescription = string.Empty;

        /// <summary>
        /// The login name.
        /// </summary>
        private string mstrLoginName = string.Empty;

        /// <summary>
        /// The container name.
        /// </summary>
        private string mstrContainerName = string.Empty;

        /// <summary>
        /// The Sid String.
        /// </summary>
        private string mstrSid = string.Empty;

        /// <summary>
        /// The UserID String.
        /// </summary>
        private string mstrUserId = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="ADUserEntity"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public ADUserEntity(Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryEntity entity)
        {
            // The directory entity is required here; passing null throws at the next line.
            this.Entity = entity;
            // Login, display, container and user names all start as the entity's name; callers can
            // overwrite them.
            this.LoginName = this.Entity.Name;
            this.DisplayName = this.Entity.Name;
            this.ContainerName = this.Entity.Name;
            // The folder is taken from the entity's directory path.
            this.InFolder = this.Entity.Path;
            // The entity type is kept as the object category.
            this.ObjectCategory = this.Entity.EntityType;
            this.UserName = this.Entity.Name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ADUserEntity"/> class.
        /// </summary>
        public ADUserEntity()
        {
        }

        /// <summary>
        /// Gets or sets the UserID.
        /// </summary>
        public string UserId
        {
            // Fields start as empty strings, so reads return empty rather than null unless null
            // was set.
            get { return this.mstrUserId; }
            set { this.mstrUserId = value; }
        }

        /// <summary>
        /// Gets or sets the Sid.
        /// </summary>
        public string Sid
        {
            get { return this.mstrSid; }
            set { this.mstrSid = value; }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string UserName
        {
            get { return this.mstrUserName; }
            set { this.mstrUserName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        public string DisplayName
        {
            get { return this.mstrDisplayName; }
            set { this.mstrDisplayName = value; }
        }

        /// <summary>
        /// Gets or sets the E-mail address.
        /// </summary>
        public string EmailAddress
        {
            get { return this.mstrEmailAddress; }
            set { this.mstrEmailAddress = value; }
        }

        /// <summary>
        /// Gets or sets the object category.
        /// </summary>
        public string ObjectCategory
        {
            get { return this.mstrObjectCategory; }
            set { this.mstrObjectCategory = value; }
        }

        /// <summary>
        /// Gets or sets the name of the in folder.
        /// </summary>
        public string InFolder
        {
            get { return this.mstrInFolder; }
            set { this.mstrInFolder = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description
        {
            get { return this.mstrDescription; }
            set { this.mstrDescription = value; }
        }

        /// <summary>
        /// Gets or sets the name of the login.
        /// </summary>
        public string LoginName
        {
            get { return this.mstrLoginName; }
            set { this.mstrLoginName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the container.
        /// </summary>
        public string ContainerName
        {
            // Starts equal to the entity name when built from a directory entity.
            get { return this.mstrContainerName; }
            set { this.mstrContainerName = value; }
        }

        /// <summary>
        /// Gets or sets the image URL.
        /// </summary>
        public string ImageUrl { get; set; }
    }

    /// <summary>
    /// Active Directory Location entity.
    /// </summary>
    public class ADLocationEntity
    {
        /// <summary>
        /// Gets or sets the Domain identifier.
        /// </summary>
        public System.Guid DomainId { get; set; }

        /// <summary>
        /// Gets or sets the domain name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the domain path.
        /// </summary>
        public string Path { get; set; }
    }
}
