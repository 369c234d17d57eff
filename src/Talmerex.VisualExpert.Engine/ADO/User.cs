/*
 * Models a stored user and the protobuf-encoded blobs kept on that row. Integer columns for type
 * and status are exposed as enums. Data and SettingsData are decoded on first read into the nested
 * UserData and UserSettingsData objects and cached, and writing either object property encodes it
 * back into its bytes. UserData holds permission flags and secure tokens; UserSettingsData holds
 * the language and per-event notification channel choices.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using ProtoBuf;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class User
    {
        /// <summary>
        /// Plain casts: an integer with no matching member still converts without error.
        /// </summary>
        [NotMapped]
        public VEUserType UserType => (VEUserType)this.UserTypeEnum;
        [NotMapped]
        public VEUserStatus UserStatus => (VEUserStatus)this.StatusEnum;
        [ProtoContract]
        public class UserData
        {
            public UserData() { }
            /// <summary>
            /// Sets all six permission flags to the same value and starts an empty token list; the
            /// parameterless constructor leaves SecureTokens null.
            /// </summary>
            public UserData(bool defaultPermission)
            {
                this.CanCreateProject = defaultPermission;
                this.CanDeleteUser = defaultPermission;
                this.CanRejectUser = defaultPermission;
                this.CanApproveUser = defaultPermission;
                this.CanChangeRepoSettings = defaultPermission;
                this.FullAccessControl = defaultPermission;
                this.SecureTokens = new List<UserSecureToken>();
            }
            [ProtoMember(1)]
            public string UserName { get; set; }
            [ProtoMember(2)]
            public int UserId { get; set; }
            [ProtoMember(3)]
            public bool CanCreateProject { get; set; }
            [ProtoMember(4)]
            public bool CanApproveUser { get; set; }
            [ProtoMember(5)]
            public bool CanRejectUser { get; set; }
            [ProtoMember(6)]
            public bool CanDeleteUser { get; set; }
            [ProtoMember(7)]
            public bool CanChangeRepoSettings { get; set; }
            [ProtoMember(8)]
            public bool FullAccessControl { get; set; }
            [ProtoMember(9)]
            public List<UserSecureToken> SecureTokens { get; set; }
        }
        /// <summary>
        /// Uses field numbers 21–23 rather than 1–3; these numbers identify each value in stored
        /// bytes, so they must stay as they are.
        /// </summary>
        [ProtoContract]
        public class UserSecureToken
        {
            [ProtoMember(21)]
            public string Token { get; set; }
            [ProtoMember(22)]
            public DateTime Expires { get; set; }
            [ProtoMember(23)]
            public DateTime LastActivityTime { get; set; }
        }
        [ProtoContract]
        public class UserSettingsData
        {
            /// <summary>
            /// Defaults to EN in both constructors, since the initializer runs before either body.
            /// </summary>
            [ProtoMember(1)]
            public UserLanguage Language { get; set; } = UserLanguage.EN; 
            public UserSettingsData()
            {
               this.NotificationPreferences = new List<UserNotificationPreferences>(); 
            }
            /// <summary>
            /// With true the preference list comes from the notification API defaults; with false
            /// it starts empty, as in the parameterless constructor.
            /// </summary>
            public UserSettingsData(bool defaultPreferences)
            {
                this.NotificationPreferences = defaultPreferences ? VEAPINotificationInstance.GetDefaultNotificationPreferences() : new List<UserNotificationPreferences>();
            }
            [ProtoMember(2)]
            public List<UserNotificationPreferences> NotificationPreferences { get; set; }
        }
        [ProtoContract]
        public class UserNotificationPreferences
        {
            [ProtoMember(1)]
            public VENotificationEventType EventType { get; set; }
            [ProtoMember(2)]
            public VENotificationChannel Channel { get; set; }
        }
        public int Id { get; set; }
        public string EmailId { get; set; } = null;
        public string UserName { get; set; } = null;
        public string Sid { get; set; } = null;
        public int UserTypeEnum { get; set; }
        public string FirstName { get; set; } = null;
        public string LastName { get; set; } = null;
        public string Password { get; set; }
        public DateTime? LastConnection { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public int StatusEnum { get; set; }
        public byte[] Data { get; set; }
        public byte[] SettingsData { get; set; }
        private UserSettingsData _settingsDataObject;
        [NotMapped]
        public UserSettingsData SettingsDataObject
        {
           get
           {
               // Decoded once and cached. Null or zero-length bytes and any decode exception all
               // yield new UserSettingsData(true), with default preferences and EN; that fallback
               // is not written to SettingsData until the setter is used.
               if (this._settingsDataObject == null) 
               { 
                   try
                   {
                       if (SettingsData != null && SettingsData.Length > 0)
                       {
                           this._settingsDataObject = VECommonSerializeHelper.ProtobufDeserialize<UserSettingsData>(SettingsData);
                       }
                       else
                       {
                           _settingsDataObject = new UserSettingsData(true); 
                       }
                   }
                   catch
                   {
                       _settingsDataObject = new UserSettingsData(true); 
                   }
               }
               return this._settingsDataObject;
           }
           set
           {
               // Encodes before caching, so if serialization throws, the cached object stays as it
               // was.
               this.SettingsData = VECommonSerializeHelper.ProtobufSerialize<UserSettingsData>(value); 
               this._settingsDataObject = value;
           }
        }
        /// <summary>
        /// Contains user informations
        /// Permission to create project
        /// </summary>
        private UserData _dataObject;

        [NotMapped]
        public UserData DataObject
        {
            get
            {
                // Unlike the settings property there is no exception handling: a decode failure
                // reaches the caller, and null Data returns null rather than a default.
                if (this._dataObject == null && this.Data !=  null)
                    this._dataObject = VECommonSerializeHelper.ProtobufDeserialize<UserData>(this.Data);

                return this._dataObject;
            }
            set
            {
                this.Data = VECommonSerializeHelper.ProtobufSerialize<UserData>(value);
                this._dataObject = value;
            }
        }
        /// <summary>
        /// Falls back to UserName only when the helper reports both names empty; with one name
        /// missing the space remains, so FirstName "A" and LastName null give "A ".
        /// </summary>
        [NotMapped] 
        public string FullName => VECommonHelper.IsNullOrEmpty(this.FirstName) && VECommonHelper.IsNullOrEmpty(this.LastName) ? this.UserName : $"{this.FirstName} {this.LastName}";
        /// <summary>
        /// Navigation collections start as empty lists; the two notification collections can also
        /// be replaced, the others are get-only.
        /// </summary>
        public virtual ICollection<CurrentUser> CurrentUsers { get; } = new List<CurrentUser>();
        public virtual ICollection<Project> Projects { get; } = new List<Project>();
        public virtual ICollection<UserProject> UserProjects { get; } = new List<UserProject>();
        public virtual ICollection<UserQueue> UserQueues { get; } = new List<UserQueue>();
        public virtual ICollection<MacroParameter> MacroParameters { get; } = new List<MacroParameter>();
        public virtual ICollection<VENotificationEvent> VENotificationEvents { get; set; } = new List<VENotificationEvent>();
        public virtual ICollection<VENotification> VENotifications { get; set; } = new List<VENotification>();
    }
}
