using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;

namespace Talmerex.VisualGuard.Security.UserInterface
{
    /// <summary>
    /// A structure used to store website customization information.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerDisplay("{CompanyName} (id={Id})")]
    public class VGWebUserInterfaceInformation : ICloneable, ISerializable, VGIInformation
    {
        #region [Fields Declaration]
        //variables.
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        #endregion

        #region [Class Constructor]
        /// <summary>
        /// Falls back to the web console logo for every type not listed, including Undefine.
        /// </summary>
        internal static Image GetUserInterfaceImage(VGUserInterfaceType type)
        {
            Image image = VGCommonHelper.DefaultLogoWebConsole;
            switch (type)
            {
                case VGUserInterfaceType.WebPortal:
                    image = VGCommonHelper.DefaultLogoWebPortal;
                    break;
                case VGUserInterfaceType.IdentityServer:
                    image = VGCommonHelper.DefaultLogoIdentityServer;
                    break;
                case VGUserInterfaceType.IdentityServerV2:
                    image = VGCommonHelper.DefaultLogoIdentityServerV2;
                    break;
            }
            return image;
        }

        /// <summary>
        /// Constructs a new VGWebUserInterfaceInformation with the default logo of the specified user interface type.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        internal VGWebUserInterfaceInformation(Guid id, VGUserInterfaceType type)
        {
            // These assignments give every field a defined value before the type-specific logo is
            // applied; the type set here is replaced a few lines below.
            UserInterfaceType = VGUserInterfaceType.Undefine; 
            // The default stylesheet only declares its encoding, so a new interface starts with no
            // style rules.
            CSSData = "@charset \"utf-8\";";
            LogoExtension = string.Empty;
            CompanyName = string.Empty;
            CompanyURL = string.Empty;
            IsActive = false;
            LastModification = DateTime.MinValue;

            this.Id = id;
            this.UserInterfaceType = type;

            var  image = GetUserInterfaceImage(type);

            byte[] imageBytes = null;
            imageBytes = VGImageConverter.ConvertToBytes(image);
            this.LogoImage = imageBytes;
            // Holds the image format's GUID as a string rather than a file extension, for example
            // the PNG format GUID when the default logo is a PNG.
            this.LogoExtension = image.RawFormat.Guid.ToString();
        }

        /// <summary>
        /// Creates a new interface with a fresh random id.
        /// </summary>
        internal VGWebUserInterfaceInformation(VGUserInterfaceType userInterface) : this(Guid.NewGuid(), userInterface)
        {
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo containing the data to deserialize.</param>
        /// <param name="context">Contains the stream source used for deserialization.</param>
        private VGWebUserInterfaceInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            this.Id = _serializationValues.GetValue<Guid>("Id");
            // Stored as an int and converted through Enum.ToObject, so an unknown number still
            // produces a value instead of throwing.
            this.UserInterfaceType = (VGUserInterfaceType)Enum.ToObject(typeof(VGUserInterfaceType), _serializationValues.GetValue<int>("UserInterfaceType"));
            this.CSSData = _serializationValues.GetValue<String>("CSSData");
            this.LogoImage = _serializationValues.GetValue<byte[]>("LogoImage");
            this.LogoExtension = _serializationValues.GetValue<String>("LogoExtension");
            this.CompanyName = _serializationValues.GetValue<String>("CompanyName");
            this.CompanyURL = _serializationValues.GetValue<String>("CompanyURL");
            this.IsActive = _serializationValues.GetValue<bool>("IsActive");
            this.LastModification = _serializationValues.GetValue<DateTime>("LastModification");
            // The nested VGUserInterface is read as a full object; it is not created here when it
            // is absent, so it can be null.
            this.UserInterface = _serializationValues.GetValue<VGUserInterface>("VGUserInterface");
        }
        #endregion

        /// <summary>
        /// Serialize an object.
        /// </summary>
        /// <param name="info">The SerializationInfo to fill with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("Id", this.Id);
            // Stored as an int to match the Enum.ToObject read in the deserialization constructor.
            _serializationValues.SetValue("UserInterfaceType", (int)this.UserInterfaceType);
            _serializationValues.SetValue("CSSData", this.CSSData);
            _serializationValues.SetValue("LogoImage", this.LogoImage);
            _serializationValues.SetValue("LogoExtension", this.LogoExtension);
            _serializationValues.SetValue("CompanyName", this.CompanyName);
            _serializationValues.SetValue("CompanyURL", this.CompanyURL);
            _serializationValues.SetValue("IsActive", this.IsActive);
            _serializationValues.SetValue("LastModification", this.LastModification);
            _serializationValues.SetValue("VGUserInterface", this.UserInterface);
            // All values must be set on the versioning store before this call, which copies them
            // into info.
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Not set by the public constructors, so it stays null until it is assigned or read back
        /// by deserialization.
        /// </summary>
        public VGUserInterface UserInterface
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // A shallow copy: LogoImage and UserInterface are shared with the original, so
            // changing the bytes or the nested object in place affects both.
            return this.MemberwiseClone();
        }
        
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the user interface.
        /// </summary>
        /// <value>The type of the userinterface.</value>
        public VGUserInterfaceType UserInterfaceType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the exact CSS data contains in the embedded interface module.
        /// </summary>
        /// <value>The CSS data.</value>
        public String CSSData
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the logo image stored in the embedded interface module.
        /// </summary>
        /// <value>The logo image.</value>
        public byte[] LogoImage
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the file extension of the logo image.
        /// </summary>
        /// <value>The logo extension.</value>
        public String LogoExtension
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the company name.
        /// </summary>
        /// <value>The name of the company.</value>
        public String CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the URL of the company website.
        /// </summary>
        /// <value>The company URL.</value>
        public String CompanyURL
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the user interface is currently  active or not.
        /// </summary>
        /// <value><c>true</c> if the user interface is currently active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last modification date time of the current website interface customisation.
        /// </summary>
        /// <value>The last modification.</value>
        public DateTime LastModification
        {
            get;
            set;
        }

        #region VGIInformation Members

        /// <summary>
        /// Web interfaces are never built-in, so assigning this property always throws, even when
        /// the value assigned is false.
        /// </summary>
        public bool IsBuiltIn
        {
            get
            {
                return false;
            }
            set
            {
                throw new InvalidOperationException("WebInterface can not support IsBuiltin");
            }
        }

        /// <summary>
        /// An alias of LastModification, so both names always read and write the same value.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return LastModification;
            }
            set 
            { 
                LastModification = value; 
            }
        }

        /// <summary>
        /// The repository id is derived from Id and cannot change, so NewRepositoryId is always
        /// equal to it and IsRepositoryIdChanged is always false.
        /// </summary>
        public string RepositoryId
        {
            get { return Id.ToString(); }
        }

        public string NewRepositoryId
        {
            get { return Id.ToString(); }
        }

        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }

        #endregion
    }
}
