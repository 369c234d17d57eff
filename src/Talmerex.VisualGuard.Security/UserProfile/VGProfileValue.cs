using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// Represent a profile value
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{PropertyName} (id={PropertyAttributeId})")]
    public sealed class VGProfileValue : VGIInformation, ISerializable
    {
        /// <summary>
        /// Excluded from default serialization; the deserializing constructor rebuilds it from the
        /// SerializationInfo, and GetObjectData fills it before copying it into the info.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private Guid id;
        private String userId;
        /// <summary>
        /// Holds the encoded thumbnail for Image values and the raw bytes for BinaryData values;
        /// for any other data type it is left alone.
        /// </summary>
        private byte[] propertyValueImageBytes;
        private VGProfileDataType propertyDataType;

        private String propertyName;
        private Guid propertyAttributeId;
        private DateTime lastModification;

        /// <summary>
        /// Gets or sets the unique identifier of the profile.
        /// </summary>
        /// <value>The id of the profile.</value>
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the id of the user.
        /// </summary>
        /// <value>The id of the user.</value>
        public String UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// group id == Essentiel ==> profile per group
        /// groupId == null (empty) ==> profile per user
        /// groupId == id group ==> profile per user &amp; group
        /// </summary>
        private Guid groupId = Guid.Empty;
        /// <summary>
        /// group id == Essentiel ==> profile per group
        /// groupId == null (empty) ==> profile per user
        /// groupId == id group ==> profile per user &amp; group
        /// </summary>
        public Guid GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// PropertyValueImageBytes
        /// </summary>
        /// <remarks>
        ///  PropertyValueImageBytes is the PropertyValue imported in the database
        /// </remarks>
        internal byte[] PropertyValueImageBytes
        {
            get
            {
                return propertyValueImageBytes;
            }
            set
            {
                propertyValueImageBytes = value;
            }
        }



        /// <summary>
        /// Property value
        /// </summary>
        private object propertyValueOtherThanImage = null;

        /// <summary>
        /// Gets the other than image.
        /// </summary>
        /// <value>The other than image.</value>
        internal object PropertyValueOtherThanImage
        {
            get { return propertyValueOtherThanImage; }
            set { propertyValueOtherThanImage = value; }
        }


        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public object PropertyValue
        {
            get
            {
                // PropertyDataType must be set before a value is assigned or read, because the
                // branch taken depends on it; assigning first and changing the type later leaves
                // the value in the wrong field.
                if (PropertyDataType == VGProfileDataType.Image)
                {
                    // with the database:
                    if (propertyValueImageBytes == null) return null;

                    // A decode failure is traced and swallowed, so the getter returns null both
                    // when there are no bytes and when the bytes cannot be decoded.
                    Image img = null;
                    try
                    {
                        img = VGImageConverter.ConvertToImage(propertyValueImageBytes);
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                    return img;
                }
                else if (PropertyDataType == VGProfileDataType.BinaryData)
                {
                    // with the database:
                    return this.propertyValueImageBytes;
                }
                else
                {
                    return propertyValueOtherThanImage;
                }
            }
            internal set
            {
                // Image values are never stored as Image objects: they are validated, reduced to a
                // thumbnail and kept as encoded bytes.
                if (PropertyDataType == VGProfileDataType.Image)
                {
                    if (value != null)
                    {
                        Exception ex = null;
                        // The cast throws InvalidCastException when a non-Image object is assigned
                        // to an Image attribute, before any validation runs.
                        Image sourceImage = (Image)value;

                        if (VGCommonHelper.ValidateImageForProfileValue(sourceImage, out ex))
                        {
                            Image previewImage = VGProfileInstance.GetThumbnailImageForImageType(sourceImage);
                            // The caller's image is disposed here, so the Image passed in can no
                            // longer be used after the assignment succeeds.
                            sourceImage.Dispose();

                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                            {
                                // encode the new quality parameter set
                                System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

                                System.Drawing.Imaging.EncoderParameters param = new System.Drawing.Imaging.EncoderParameters(1);
                                param.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                                // The encoder is picked by its position in the installed encoder
                                // list, not by format, so the stored format depends on that list's
                                // order; quality is set to 100 for that encoder.
                                previewImage.Save(ms, info[1], param);
                                byte[] image = ms.ToArray();
                                propertyValueImageBytes = image;
                                // Disposed only on the success path; if Save throws, the thumbnail
                                // is left undisposed.
                                previewImage.Dispose();
                            }
                        }
                        else
                        {
                            // Rethrowing the validator's exception keeps the previous bytes
                            // unchanged when the new image is rejected.
                            throw ex;
                        }
                    }
                    else
                    {
                        propertyValueImageBytes = null;
                    }
                }
                else if (PropertyDataType == VGProfileDataType.BinaryData)
                {
                    Exception ex = null;

                    // Only a value that passes validation is cast to byte[]; a rejected value
                    // leaves the stored bytes as they were.
                    if (VGCommonHelper.ValidateBinaryDataForProfileValue(value, out ex))
                    {
                        this.propertyValueImageBytes = (byte[])value;
                    }
                    else
                    {
                        throw ex;
                    }
                }
                else
                {
                    // Assigns the property value
                    propertyValueOtherThanImage = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the value.
        /// </summary>
        /// <value>The type of the value.</value>
        internal VGProfileDataType PropertyDataType
        {
            get
            {
                return propertyDataType;
            }
            set
            {
                propertyDataType = value;
            }
        }


        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public String PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// Gets or sets the id of the definition.
        /// </summary>
        /// <value>The id of the definition.</value>
        public Guid PropertyAttributeId
        {
            get { return propertyAttributeId; }
            set { propertyAttributeId = value; }
        }

        /// <summary>
        /// Gets or sets the last update.
        /// </summary>
        /// <value>The last update.</value>
        public DateTime LastModification
        {
            get { return this.lastModification; }
            set { lastModification = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has changed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has changed; otherwise, <c>false</c>.
        /// </value>
        internal bool IsChanged
        {
            get;
            set;
        }

        /// <summary>
        /// Goes through the PropertyValue setter, so image conversion and validation apply;
        /// IsChanged is set only if that assignment does not throw.
        /// </summary>
        internal void SetValue(object value)
        {
            // ReadOnly values can still be assigned through the internal PropertyValue setter;
            // only this path enforces the flag.
            if (IsReadOnly)
            {
                throw new InvalidOperationException(string.Format("The attribute -{0} is readonly", this.PropertyName));

            }

            this.PropertyValue = value;
            this.IsChanged = true;
        }



        #region VGIInformation

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// Gets the repository id.
        /// </summary>
        /// <value>The repository id.</value>
        public string RepositoryId
        {
            get { return this.id.ToString(); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a system object.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is built in; otherwise, <c>false</c>.
        /// </value>
        public bool IsBuiltIn
        {
            get
            {
                return false;
            }
            set
            {
                // Assigning any value throws, including false, so code that copies properties
                // between entities must skip IsBuiltIn.
                throw new InvalidOperationException("Can not support in built for this type of entity");
            }
        }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime TimeStamp
        {
            get
            {
                return this.LastModification;
            }
            set
            {
                this.lastModification = value;
            }
        }

        /// <summary>
        /// Gets the new RepositoryId
        /// </summary>
        /// <remarks>
        ///  This Id is used to make a relation with repository and property
        /// </remarks>
        public string NewRepositoryId
        {
            get { return this.id.ToString(); }
        }

        /// <summary>
        /// Gets the bool for NewRepositoryId
        /// </summary>
        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// Gets or internals set a value indicating whether this instance is read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsReadOnly { get; internal set; }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGProfileValue"/> class.
        /// </summary>
        public VGProfileValue()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGProfileValue"/> class.
        /// </summary>
        internal VGProfileValue(SerializationInfo info, StreamingContext context)
        {
            // Optional keys are read only when present, so data serialized without image bytes,
            // data type or group id still loads; those fields then keep their defaults (Guid.Empty
            // group, default data type).
            _serializationValues = new VGSerializationVersionning(info);
            this.id = _serializationValues.GetValue<Guid>("id");
            this.userId = _serializationValues.GetValue<String>("userId");

            // Read without a presence check, so this key has to exist in every serialized form.
            propertyValueOtherThanImage = _serializationValues.GetValue<Object>("propertyValue");

            if (_serializationValues.ContainsKey("propertyValueImageBytes"))
            {
                this.propertyValueImageBytes = _serializationValues.GetValue<byte[]>("propertyValueImageBytes");
            }
            if (_serializationValues.ContainsKey("propertyDataType"))
            {
                this.propertyDataType = _serializationValues.GetValue<VGProfileDataType>("propertyDataType");
            }

            if (_serializationValues.ContainsKey("groupId"))
                this.groupId = _serializationValues.GetValue<Guid>("groupId");

            this.propertyName = _serializationValues.GetValue<String>("propertyName");
            this.propertyAttributeId = _serializationValues.GetValue<Guid>("propertyAttributeId");
            this.lastModification = _serializationValues.GetValue<DateTime>("lastModification");
            this.IsReadOnly = _serializationValues.GetValue<bool>("isReadOnly");
            this.IsChanged = _serializationValues.GetValue<bool>("IsChanged");


        }
        #endregion



        #region ISerializable Members

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Key names must match the ones read in the deserializing constructor, including the
            // differing cases of "isReadOnly" and "IsChanged".
            this._serializationValues.SetValue("id", this.id);
            this._serializationValues.SetValue("userId", this.userId);
            this._serializationValues.SetValue("groupId", this.groupId);
            this._serializationValues.SetValue("propertyValue", this.propertyValueOtherThanImage);
            this._serializationValues.SetValue("propertyName", this.propertyName);
            this._serializationValues.SetValue("propertyAttributeId", this.propertyAttributeId);
            this._serializationValues.SetValue("lastModification", this.lastModification);
            this._serializationValues.SetValue("isReadOnly", this.IsReadOnly);
            this._serializationValues.SetValue("IsChanged", this.IsChanged);
            this._serializationValues.SetValue("propertyValueImageBytes", this.propertyValueImageBytes);
            this._serializationValues.SetValue("propertyDataType", this.propertyDataType);
            // Copying into the info happens last, after every key has been set.
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="oldProfileValue"></param>
        /// <returns></returns>
        public override bool Equals(object oldProfileValue)
        {
            // Change types to compare the Profile
            VGProfileValue profile = oldProfileValue as VGProfileValue;
            if (profile == null) return false;

            // Two values of Image type never count as equal, not even an instance compared with
            // itself, so an Image value always looks changed.
            if (this.PropertyDataType == VGProfileDataType.Image)
            {
                return false;

            }

            if (this.PropertyDataType == VGProfileDataType.BinaryData)
            {
                return EqualsByteArray(this.propertyValueImageBytes, profile.propertyValueImageBytes);
            }

            // Compare PropertyValue
            if (!String.Equals(Convert.ToString(this.PropertyValue), Convert.ToString(profile.PropertyValue), StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when both arrays are null or are the same reference; a null compared with a
        /// non-null array is unequal.
        /// </summary>
        private static bool EqualsByteArray(byte[] a1, byte[] a2)
        {
            if (a1 == a2) { return true; }
            else if (a1 != null && a2 != null)
            {
                if (a1.Length != a2.Length) { return false; }
                for (int i = 0; i < a1.Length; i++)
                {
                    if (a1[i] != a2[i]) { return false; }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// The data type is assigned first because the PropertyValue setter branches on it.
        /// </summary>
        internal void SetEmailAddress(VGProfileAttributeInformation emailAttribute, String userId, String emailAddress)
        {
            // Assigns the data type of the attribute
            this.PropertyDataType = emailAttribute.DataType;
            // Set the unique identifier
            this.UserId = userId;

            // Assigns the e-mail
            this.PropertyValue = emailAddress != null ? emailAddress.Trim() : emailAddress;

            // Assigns the name of the attribute
            this.PropertyAttributeId = emailAttribute.Id;
            this.PropertyName = emailAttribute.PropertyName;
        }

        /// <summary>
        /// As with the e-mail, the data type must be set before the value.
        /// </summary>
        internal void SetMobileAddress(VGProfileAttributeInformation mobileAttribute, String userId, String mobileNumber)
        {
            // Assigns the data type of the attribute
            this.PropertyDataType = mobileAttribute.DataType;
            // Set the unique identifier
            this.UserId = userId;

            // Assigns the mobile number
            this.PropertyValue = mobileNumber != null ? mobileNumber.Trim() : mobileNumber;

            // Assigns the name of the attribute
            this.PropertyAttributeId = mobileAttribute.Id;
            this.PropertyName = mobileAttribute.PropertyName;
        }
    }
}
