/*
 * Holds a web portal's settings: its name, URL, welcome page HTML, the login-saving options and
 * how many days saved data is kept. It implements VGIInformation so it can be stored like other
 * repository items, using the string form of its Id as the repository identifier. Serialization
 * stages each property in a VGSerializationVersionning under a fixed key, and the private
 * constructor reads them back by the same keys, so a key renamed on one side must be renamed on
 * the other.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WebPortal
{
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay("{Name} (id={Id})")]
    public sealed class VGWebPortalInformation : ICloneable, ISerializable, VGIInformation
    {
        /// <summary>
        /// The serialization constructor replaces this with one built from the incoming info; Clone
        /// copies the reference, so copies share one instance.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// While this is null, NewRepositoryId returns RepositoryId and IsRepositoryIdChanged is
        /// false; being NonSerialized, it is also null after deserialization.
        /// </summary>
        [NonSerialized]
        private String _newRepositoryId = null;

        internal VGWebPortalInformation(Guid id, string name, string url)
        {
            this.Id = id;
            this.Name = name;
            this.Url = url;
            // The four messages fill placeholders {0} to {3} in order: the title, the subtitle,
            // then the two list items.
            this.MainPageText = string.Format("<DIV class=welcome_txt> " +
                                "<H2><SPAN id=ctl00_ContentPlaceHolder1_lblWelcomeTitle>{0}</SPAN></H2> " +
                                "<P><SPAN id=ctl00_ContentPlaceHolder1_lblWelcomeSubTitle>{1}</SPAN></P></DIV> " +
                                "<UL> " +
                                    "<LI><SPAN id=ctl00_ContentPlaceHolder1_lblWelcomeFirstPoint>{2}</SPAN> " +
                                    "</LI> " +
                                    "<LI><SPAN id=ctl00_ContentPlaceHolder1_lblWelcomeSecondPoint>{3}.</SPAN> " +
                                    "</LI> " +
                                 "</UL>",
                                 "Welcome to Web Portal.",
                                 "Sign in to access your account.",
                                 "Your ID will allow you to access all sites in our network.",
                                 "Once you’ve logged in, you’ll be directed back to your session.");

            // New portals allow saving login info, multiple identities and remembered passwords,
            // and keep saved data for 4 days; LastModification stays DateTime.MinValue until set.
            this.AllowToSaveLoginInfo = true;
            this.AllowMultipleIdentity = true;
            this.AllowToRememberPwd = true;
            this.DaysToSave = 4; //days
        }

        // I need to implement explicitly this constructor because this class implement ISerializable wich will call this
        private VGWebPortalInformation(SerializationInfo info, StreamingContext context)
        {
            // Reads, each without a presence check, the same nine keys that GetObjectData stages.
            _serializationValues = new VGSerializationVersionning(info);

            Id = _serializationValues.GetValue<Guid>("id");
            Name = _serializationValues.GetValue<String>("name");
            Url = _serializationValues.GetValue<String>("url");
            MainPageText = _serializationValues.GetValue<String>("mainPageText");
            AllowToSaveLoginInfo = _serializationValues.GetValue<Boolean>("allowToSaveLoginInfo");
            AllowMultipleIdentity = _serializationValues.GetValue<Boolean>("allowMultipleIdentity");
            AllowToRememberPwd = _serializationValues.GetValue<Boolean>("allowToRememberPwd");
            DaysToSave = _serializationValues.GetValue<Int32>("daysToSave");
            LastModification = _serializationValues.GetValue<DateTime>("lastModification");
        }

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // All nine values are staged first and LoadSerializationInfo runs last, so a new
            // property must be staged before that call and read back in the private constructor.
            _serializationValues.SetValue<Guid>("id", Id);
            _serializationValues.SetValue<String>("name", Name);
            _serializationValues.SetValue<String>("url", Url);
            _serializationValues.SetValue<String>("mainPageText", MainPageText);
            _serializationValues.SetValue<Boolean>("allowToSaveLoginInfo", AllowToSaveLoginInfo);
            _serializationValues.SetValue<Boolean>("allowMultipleIdentity", AllowMultipleIdentity);
            _serializationValues.SetValue<Boolean>("allowToRememberPwd", AllowToRememberPwd);
            _serializationValues.SetValue<Int32>("daysToSave", DaysToSave);
            _serializationValues.SetValue<DateTime>("lastModification", LastModification);
            _serializationValues.LoadSerializationInfo(info);
        }

        public Object Clone()
        {
            // Shallow copy: the string properties can be reassigned on either copy independently,
            // but both copies share _serializationValues.
            VGWebPortalInformation webPortalInfo = (VGWebPortalInformation)base.MemberwiseClone();
            return webPortalInfo;
        }

        #region VGIInformation Members

        public Guid Id { get; set; }

        public String Name{ get; set; }

        public String Url { get; set; }

        public String MainPageText { get; set; }

        public Boolean AllowToSaveLoginInfo { get; set; }

        public Boolean AllowMultipleIdentity { get; set; }

        public Boolean AllowToRememberPwd { get; set; }

        public Int32 DaysToSave { get; set; }

        public DateTime LastModification{ get; set; }

        /// <summary>
        /// Forwards to the public Id, so both views always hold the same value.
        /// </summary>
        Guid VGIInformation.Id 
        { 
            get
            { 
                return Id;
            }
            set
            {
                Id = value;
            }
        }

        string VGIInformation.RepositoryId
        {
            // Uses the default Guid format, 32 hex digits in 8-4-4-4-12 groups with hyphens;
            // changing Id changes this value.
            get { return Id.ToString(); }
        }

        public bool IsBuiltIn
        {
            // Always false; assigning any value throws InvalidOperationException.
            get
            {
                return false;
            }

            set
            {
                throw new System.InvalidOperationException("The web portal can not support IsBuiltIn");
            }
        }

        DateTime VGIInformation.TimeStamp
        {
            // Maps the interface timestamp onto LastModification in both directions.
            get { return LastModification; }
            set{ LastModification = value; }
        }
        
        string VGIInformation.NewRepositoryId
        {
            get
            {
                if (_newRepositoryId == null)
                {
                    return ((VGIInformation)this).RepositoryId;
                }
                else
                    return _newRepositoryId;
            }
        }

        bool VGIInformation.IsRepositoryIdChanged
        {
            get { return _newRepositoryId != null; }
        }

        #endregion
    }
}
