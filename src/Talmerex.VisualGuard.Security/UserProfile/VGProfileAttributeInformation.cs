/*
 * Describes one user profile attribute and checks candidate values against it. The attribute has a
 * name, a numeric data type code, default values, visibility and read-only flags, a regular
 * expression, drop-down items and logging and claim flags. GetObjectData stores every field in a
 * VGSerializationVersionning under string keys, and the deserialization constructor reads them
 * back; keys that may be absent get defaults. ParseValue reports whether a value parses as the
 * data type, and CheckValue throws when it does not fit. ValidateExpression applies the
 * attribute's regular expression, and CheckAttributeInformationTypeValue adds an email format
 * check. DataType is recomputed from the stored short on every access and selects the image,
 * binary and drop-down branches throughout.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
using Talmerex.VisualGuard.Security.Common;
using System.Security;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using System.Globalization;
using System.Runtime.Serialization;
using System.Drawing;
using System.Text;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// Represents a profile attribute.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [DebuggerDisplay("{PropertyName} (id={id},DataType={DataType})")]
    public sealed class VGProfileAttributeInformation : ISerializable, ICloneable, VGINamedInformation, VGIInformation
    {
        /// <summary>
        /// Objects built in code get an empty instance here. The deserialization constructor
        /// replaces it with one built from the SerializationInfo, and GetObjectData fills it before
        /// handing it to info. Clone copies this reference, so a clone and its original share the
        /// same instance.
        /// </summary>
        [NonSerialized()]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// A fresh Guid is assigned at construction; the deserialization constructor then
        /// overwrites it with the stored one. RepositoryId and NewRepositoryId both return its
        /// string form.
        /// </summary>
        Guid id = Guid.NewGuid();
        string propertyName;
        string displayName;
        /// <summary>
        /// Starts empty, but deserialization can store null here; the GroupName getter turns null
        /// back into an empty string.
        /// </summary>
        string groupName = string.Empty;
        /// <summary>
        /// Raw code behind DataType. Any short can be stored, including one that matches no
        /// VGProfileDataType member.
        /// </summary>
        short dataTypeValue;
        int maxLength;
        string defaultValue;
        /// <summary>
        /// Holds either encoded image bytes or raw binary data, depending on DataType;
        /// DefaultImageValue decides which way to read it.
        /// </summary>
        byte[] defaultImageValueBytes;
        /// <summary>
        /// Drop-down items joined with SEPARATOR, for example "Red|Green|Blue"; SetDropDownItems
        /// writes it and GetDropDownItems splits it.
        /// </summary>
        string _item;
        private const string SEPARATOR = "|";
        bool isVisible;
        bool isReadOnly;
        /// <summary>
        /// Through the IsReadOnly and IsReadOnlyForUI setters this flag stays true whenever
        /// isReadOnly is true.
        /// </summary>
        bool isReadOnlyForUI;
        bool isRequired;
        bool allowSearch;
        int viewOrder;
        string validationExpression;
        string description;
        DateTime lastModification;
        ProfileAttributeType attributeType = ProfileAttributeType.Custom;
        VGAttribute_InformationType vgInternalInformationType = VGAttribute_InformationType.None;
        bool _isMultiProfileSupported = false;
        bool _isAvailableAsClaim = false;
        /// <summary>
        /// Raw flag; the SaveInLog getter hides it while multi-profile support is on, but
        /// GetObjectData persists the field itself.
        /// </summary>
        bool _saveInLog = false;
        #region constructors.

        /// <summary>
        /// Initializes a new instance of the VGProfileAttributeInformation class.
        /// </summary>
        public VGProfileAttributeInformation()
            : this(ProfileAttributeType.Custom, VGAttribute_InformationType.None)
        { }

        /// <summary>
        /// Fixes AttributeType and VGInternalInformationType at creation; AttributeType has only a
        /// private setter, so these constructors are the only place in this class that sets it. The
        /// public constructor passes Custom and None.
        /// </summary>
        internal VGProfileAttributeInformation(ProfileAttributeType _attributeType, VGAttribute_InformationType _informationType)
        {
            this.AttributeType = _attributeType;
            this.VGInternalInformationType = _informationType;
        }

        /// <summary>
        /// Field initializers still run before this body because it does not chain to another
        /// constructor, so id and _serializationValues are first initialised and then replaced.
        /// Keys checked with ContainsKey get defaults when absent: isReadOnlyForUI copies
        /// isReadOnly, defaultImageValueBytes stays null, isMultiProfileSupported, saveInLog and
        /// isAvailableAsClaim are false, and item is empty.
        /// </summary>
        internal VGProfileAttributeInformation(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues = new VGSerializationVersionning(info);
            this.id = this._serializationValues.GetValue<Guid>("id");
            this.propertyName = this._serializationValues.GetValue<string>("propertyName");
            this.displayName = this._serializationValues.GetValue<string>("displayName");
            this.dataTypeValue = this._serializationValues.GetValue<short>("dataType");
            this.maxLength = this._serializationValues.GetValue<int>("maxLength");
            this.defaultValue = this._serializationValues.GetValue<string>("defaultValue");
            this.isVisible = this._serializationValues.GetValue<bool>("isVisible");
            this.isReadOnly = this._serializationValues.GetValue<bool>("isReadOnly");
            if (_serializationValues.ContainsKey("isReadOnlyForUI"))
            {
                this.isReadOnlyForUI = this._serializationValues.GetValue<bool>("isReadOnlyForUI");
            }
            else
            {
                // Copying isReadOnly keeps the rule that read-only implies read-only-for-UI. Both
                // fields are assigned directly, so the IsReadOnlyForUI setter check does not run
                // here.
                this.isReadOnlyForUI = isReadOnly;
            }
            this.isRequired = this._serializationValues.GetValue<bool>("isRequired");
            this.allowSearch = this._serializationValues.GetValue<bool>("allowSearch");
            this.viewOrder = this._serializationValues.GetValue<int>("viewOrder");
            this.groupName = this._serializationValues.GetValue<string>("groupName");
            this.validationExpression = this._serializationValues.GetValue<string>("validationExpression");
            this.description = this._serializationValues.GetValue<string>("description");
            this.lastModification = this._serializationValues.GetValue<DateTime>("lastModification");


            this.attributeType = this._serializationValues.GetValue<ProfileAttributeType>("attributeType");
            this.vgInternalInformationType = this._serializationValues.GetValue<VGAttribute_InformationType>("vgInternalInformationType");

            // The Name setter writes propertyName, so the value under "Name" replaces the one read
            // from "propertyName". GetObjectData writes both keys from the same field, so the two
            // agree for data it produced.
            this.Name = _serializationValues.GetValue<string>("Name");
            // The TimeStamp setter writes lastModification, so the "TimeStamp" value overrides the
            // one just read from "lastModification".
            this.TimeStamp = _serializationValues.GetValue<DateTime>("TimeStamp");

            if (_serializationValues.ContainsKey("defaultImageValueBytes"))
            {
                this.defaultImageValueBytes = this._serializationValues.GetValue<byte[]>("defaultImageValueBytes");
            }
            if (_serializationValues.ContainsKey("isMultiProfileSupported"))
            {
                this._isMultiProfileSupported = _serializationValues.GetValue<bool>("isMultiProfileSupported");
            }
            else
            {
                this._isMultiProfileSupported = false;
            }
            if (_serializationValues.ContainsKey("saveInLog"))
            {
                this._saveInLog = _serializationValues.GetValue<bool>("saveInLog");
            }
            if (_serializationValues.ContainsKey("isAvailableAsClaim"))
            {
                this._isAvailableAsClaim = _serializationValues.GetValue<bool>("isAvailableAsClaim");
            }
            if( _serializationValues.ContainsKey("item"))
            {
                _item = _serializationValues.GetValue<string>("item");
            }
            else
            {
                _item = string.Empty;
            }
        }
        /// <summary>
        /// Copies every field into _serializationValues under the keys the constructor reads, and
        /// calls LoadSerializationInfo as the last step. RepositoryId, NewRepositoryId and
        /// IsRepositoryIdChanged are also written but never read back, since all three are computed
        /// from id. saveInLog is taken from the field, not the property, so a stored true survives
        /// while multi-profile support hides it.
        /// </summary>
        [SecurityCritical()]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues.SetValue<Guid>("id", this.id);
            this._serializationValues.SetValue<string>("propertyName", this.propertyName);
            this._serializationValues.SetValue<string>("displayName", this.displayName);
            this._serializationValues.SetValue<short>("dataType", this.dataTypeValue);
            this._serializationValues.SetValue<int>("maxLength", this.maxLength);
            this._serializationValues.SetValue<string>("defaultValue", this.defaultValue);
            this._serializationValues.SetValue<byte[]>("defaultImageValueBytes", this.defaultImageValueBytes);

            this._serializationValues.SetValue<string>("item", this._item);

            this._serializationValues.SetValue<bool>("isVisible", this.isVisible);
            this._serializationValues.SetValue<bool>("isReadOnly", this.isReadOnly);
            this._serializationValues.SetValue<bool>("isReadOnlyForUI", this.isReadOnlyForUI);
            this._serializationValues.SetValue<bool>("isRequired", this.isRequired);
            this._serializationValues.SetValue<bool>("allowSearch", this.allowSearch);
            this._serializationValues.SetValue<int>("viewOrder", this.viewOrder);
            this._serializationValues.SetValue<string>("groupName", this.groupName);
            this._serializationValues.SetValue<string>("validationExpression", this.validationExpression);
            this._serializationValues.SetValue<string>("description", this.description);
            this._serializationValues.SetValue<DateTime>("lastModification", this.lastModification);

            //From interface
            this._serializationValues.SetValue<string>("Name", this.Name);
            this._serializationValues.SetValue<string>("RepositoryId", this.RepositoryId);
            this._serializationValues.SetValue<DateTime>("TimeStamp", this.TimeStamp);
            this._serializationValues.SetValue<string>("NewRepositoryId", this.NewRepositoryId);
            this._serializationValues.SetValue<bool>("IsRepositoryIdChanged", this.IsRepositoryIdChanged);


            this._serializationValues.SetValue<ProfileAttributeType>("attributeType", this.attributeType);
            this._serializationValues.SetValue<VGAttribute_InformationType>("vgInternalInformationType", this.vgInternalInformationType);
            this._serializationValues.SetValue<bool>("isMultiProfileSupported", _isMultiProfileSupported);
            this._serializationValues.SetValue<bool>("saveInLog", _saveInLog);
            this._serializationValues.SetValue<bool>("isAvailableAsClaim", _isAvailableAsClaim);
            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets a unique identifier of the profile attribute.
        /// </summary>
        public Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Gets or sets the name of the profile attribute.
        /// </summary>
        public string PropertyName
        {
            get { return this.propertyName; }
            set { this.propertyName = value; }
        }

        /// <summary>
        /// Gets or sets the user friendly name of the profile attribute.
        /// </summary>
        public string DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }

        /// <summary>
        /// Gets or sets an integer encoding the data type of the value of the profile attribute.
        /// </summary>
        /// <seealso cref="VGProfileDataType"/>
        public short DataTypeValue
        {
            get { return this.dataTypeValue; }
            set { this.dataTypeValue = value; }
        }

        /// <summary>
        /// Gets or sets the maximum length of the value of the attribute.
        /// </summary>
        public int MaxLength
        {
            get { return this.maxLength; }
            set { this.maxLength = value; }
        }

        /// <summary>
        /// Gets or sets the default value of the attribute.
        /// </summary>
        public string DefaultValue
        {
            get { return this.defaultValue; }
            set { this.defaultValue = value; }
        }
        /// <summary>
        /// Raw access to the stored bytes, skipping the decoding, validation and re-encoding done
        /// by DefaultImageValue.
        /// </summary>
        internal byte[] DefaultImageValueBytes
        {
            get { return this.defaultImageValueBytes; }
            set { this.defaultImageValueBytes = value; }
        }

        /// <summary>
        /// Gets or sets the default value of the attribute, if attribute is a image or binary data attribute.
        /// </summary>
        public object DefaultImageValue
        {
            // With no bytes stored, the result is null. For Image the bytes are converted to an
            // Image, and a conversion exception is traced and yields null. For BinaryData the
            // stored array itself is returned, not a copy. For any other DataType the result is
            // null even when bytes are stored.
            get
            {
                if (this.defaultImageValueBytes == null)
                {
                    return null;
                }

                if (this.DataType == VGProfileDataType.Image)
                {
                    Image img = null;
                    try
                    {
                        img = VGImageConverter.ConvertToImage(this.defaultImageValueBytes);
                    }
                    catch (Exception e)
                    {
                        VGTrace.TraceException(e);
                    }
                    return img;
                }
                else if (this.DataType == VGProfileDataType.BinaryData)
                {
                    return this.defaultImageValueBytes;
                }
                else
                    return null;
            }
            // DataType must be set before assigning, because it picks the branch. Null clears the
            // bytes for any type. For a DataType other than Image or BinaryData, a non-null value
            // is ignored and the stored bytes stay unchanged.
            set
            {
                if (value == null)
                {
                    this.defaultImageValueBytes = null;
                }
                else if (this.DataType == VGProfileDataType.Image)
                {
                    Exception ex = null;

                    if (VGCommonHelper.ValidateImageForProfileValue(value, out ex))
                    {
                        Image img = (Image)value;

                        using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                        {
                            // Encodes with the second entry of the system's image encoder list at
                            // quality 100, so the stored bytes are a re-encoding and need not
                            // match the source image's original bytes.
                            System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

                            using (System.Drawing.Imaging.EncoderParameters parameters = new System.Drawing.Imaging.EncoderParameters(1))
                            {
                                parameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                                img.Save(memStream, info[1], parameters);
                            }

                            byte[] receivedBytes = memStream.ToArray();

                            this.defaultImageValueBytes = receivedBytes;
                        }
                    }
                    else
                    {
                        // Throws the exception object the validation helper returned through its
                        // out parameter.
                        throw ex;
                    }
                }
                else if (this.DataType == VGProfileDataType.BinaryData)
                {
                    Exception ex = null;

                    if (VGCommonHelper.ValidateBinaryDataForProfileValue(value, out ex))
                    {
                        // Stores the caller's array reference, so later changes to that array show
                        // through DefaultImageValue and GetDefaultValue.
                        this.defaultImageValueBytes = (byte[])value;
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Raw joined string; assigning it directly bypasses SetDropDownItems, and GetDropDownItems
        /// will split whatever is stored here.
        /// </summary>
        public string Item
        {
            get { return this._item; }
            set { this._item = value; }
        }

        /// <summary>
        /// Joins the items with SEPARATOR and stores the result in Item; null stores an empty
        /// string. Example: ["A","","B"] becomes "A||B", which GetDropDownItems reads back as
        /// ["A","B"]. An item that itself contains "|" comes back as two items.
        /// </summary>
        internal void SetDropDownItems(List<string> items)
        {
            if( items == null)
            {
                this.Item = string.Empty;
                return;
            }

            StringBuilder sb = new StringBuilder();

            string itemArray = string.Empty;

            int loopCount = 0;

            foreach (string str in items)
            {
                loopCount++;

                sb.Append(str);

                // On the final item loopCount equals items.Count, so no separator follows it:
                // ["A","B","C"] gives "A|B|C". An empty list gives "".
                if (loopCount == items.Count)
                    continue;

                sb.Append(SEPARATOR);
            }

            itemArray = sb.ToString();

            this.Item = itemArray;
        }

        /// <summary>
        /// Returns a new list on every call, so changes to the result do not alter Item. A null or
        /// empty Item gives an empty list.
        /// </summary>
        internal List<string> GetDropDownItems()
        {
             string items = this.Item;

             if (string.IsNullOrEmpty(items))
                 return new List<string>();

             // RemoveEmptyEntries drops the empty pieces between adjacent separators, so "A||B"
             // yields ["A","B"].
             string[] itemsArray = items.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);

             // Reached for strings made only of separators, such as "||", which split into no
             // entries.
             if( itemsArray.Length == 0)
                 return new List<string>();

             return new List<string>(itemsArray);
        }
        /// <summary>
        /// Gets or sets the visibility of the attribute.
        /// </summary>
        public bool IsVisible
        {
            get { return this.isVisible; }
            set { this.isVisible = value; }
        }

        /// <summary>
        /// Gets or sets the constness of the attribute.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.isReadOnly; }
            // Setting true also forces isReadOnlyForUI to true. Setting false leaves
            // isReadOnlyForUI as it was.
            set 
            { 
                this.isReadOnly = value;
                if (this.isReadOnly)
                {
                    this.isReadOnlyForUI = true;
                }

            }
        }

        public bool IsReadOnlyForUI
        {
            get { return isReadOnlyForUI; }
            // Rejects false while isReadOnly is true. To clear both flags, set IsReadOnly to false
            // first and then IsReadOnlyForUI to false; the opposite order throws.
            set 
            {
                if( isReadOnly && !value)
                {
                    throw new VGInvalidOperationException("You can't set IsReadOnlyForUI = False, when IsReadOnlyForAPI = True ");
                }
                this.isReadOnlyForUI = value; 
            }
        }

        /// <summary>
        /// Gets or sets the mandatory / optional fields of an attribute.
        /// </summary>
        public bool IsRequired
        {
            get { return this.isRequired; }
            set { this.isRequired = value; }
        }

        /// <summary>
        /// Gets or sets the search allowance of an attribute.
        /// </summary>
        public bool AllowSearch
        {
            get { return this.allowSearch; }
            set { this.allowSearch = value; }
        }

        /// <summary>
        /// Gets or sets the view order of the attribute.
        /// </summary>
        public int ViewOrder
        {
            get { return this.viewOrder; }
            set { this.viewOrder = value; }
        }

        /// <summary>
        /// Gets or sets the name of the group the attribute belongs to.
        /// </summary>
        public string GroupName
        {
            // Callers never see null here, even after deserializing a null groupName.
            get { return (groupName == null ? string.Empty : groupName); }
            set { this.groupName = value; }
        }

        /// <summary>
        /// Gets or sets the regular expressions used to validate the value of the attribute.
        /// </summary>
        public string ValidationExpression
        {
            get { return this.validationExpression; }
            set { this.validationExpression = value; }
        }

        /// <summary>
        /// Gets or sets the description of the attribute.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Gets or sets the last modification date of the attribute.
        /// </summary>
        public DateTime LastModification
        {
            get { return this.lastModification; }
            set { this.lastModification = value; }
        }

        /// <summary>
        /// Gets the type of the attribute.
        /// </summary>
        /// <seealso cref="VGProfileDataType"/>
        public VGProfileDataType DataType
        {
            // Parses the decimal text of the short, so the result has the same underlying number.
            // Enum.Parse accepts numeric text even when no member has that value, so an unknown
            // code gives a value that matches no switch case below.
            get { return (VGProfileDataType)Enum.Parse(typeof(VGProfileDataType), dataTypeValue.ToString()); }
        }

        /// <summary>
        /// Gets the type of the attribute.
        /// </summary>
        /// <seealso cref="ProfileAttributeType"/>
        public ProfileAttributeType AttributeType
        {
            get { return this.attributeType; }
            // Private, so AttributeType is fixed by the constructors.
            private set { this.attributeType = value; }
        }

        public VGAttribute_InformationType VGInternalInformationType
        {
            get { return this.vgInternalInformationType; }
            internal set { this.vgInternalInformationType = value; }
        }

        /// <summary>
        /// Turning this on does not clear _saveInLog; it only masks it through SaveInLog.
        /// </summary>
        public bool IsMultiProfileSupported
        {
            get { return _isMultiProfileSupported; }
            set { this._isMultiProfileSupported = value; }
            

            
        }
        ///  <summary>
        ///  Gets or sets true, if attribute is available as claim.
        ///  </summary>
        public bool IsAvailableAsClaim
        {
            get { return _isAvailableAsClaim; }
            set { _isAvailableAsClaim = value; }
        }

        /// <summary>
        /// Gets or sets true, if attribute should be logged, in case of attribute values change.
        /// </summary>
        public bool SaveInLog
        {
            // Example: set SaveInLog to true, then IsMultiProfileSupported to true, and SaveInLog
            // reads false. Set IsMultiProfileSupported back to false and it reads true again.
            get 
            {
                if (IsMultiProfileSupported)
                {
                    return false;
                }
                return _saveInLog;
            }
            // Only true is rejected while multi-profile support is on; false is always accepted.
            set 
            {
                if ( IsMultiProfileSupported && value)
                {
                    throw new VGInvalidOperationException("You can't set SaveInLog = True, when IsMultiProfileSupported = True ");
                }
                _saveInLog = value; 
            }
        }
        #endregion properties

        #region ICloneable implementation.
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // MemberwiseClone is shallow: the clone shares defaultImageValueBytes and
            // _serializationValues with the original and keeps the same id.
            return this.MemberwiseClone();
        }
        #endregion

        #region INamedInformation Members

        /// <summary>
        /// Another name for PropertyName; both read and write the same field.
        /// </summary>
        public string Name
        {
            get
            {
                return propertyName;
            }
            set
            {
                propertyName = value;
            }
        }
        #endregion

        #region VGIInformation Members

        public string RepositoryId
        {
            get { return id.ToString(); }

        }

        /// <summary>
        /// Always false, and any assignment throws.
        /// </summary>
        public bool IsBuiltIn
        {
            get { return false; }
            set
            {
                throw new InvalidOperationException("Can not support in built for this type of entity");
            }
        }


        /// <summary>
        /// Another view of LastModification; the setter writes the same field.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return LastModification; }
            set { lastModification = value; }
        }

        public string NewRepositoryId
        {
            get { return id.ToString(); }
        }

        /// <summary>
        /// Always false, since RepositoryId and NewRepositoryId are built from the same id.
        /// </summary>
        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Get default/initial value
        /// </summary>
        /// <returns></returns>
        public object GetDefaultValue()
        {
            // Image returns the decoded Image, or null when there are no bytes or decoding fails.
            // BinaryData returns the stored array itself. Every other type casts the defaultValue
            // text to the matching CLR type, and codes that match no case throw.
            VGProfileDataType dataType = DataType;
            object defaultValueReturn = null;

            //If image or binary data, return it...
            if (dataType == VGProfileDataType.Image)
            {
                defaultValueReturn = DefaultImageValue;
                return defaultValueReturn;
            }
            else if (DataType == VGProfileDataType.BinaryData)
            {
                defaultValueReturn = DefaultImageValueBytes;
                return defaultValueReturn;
            }

            defaultValueReturn = this.defaultValue;

            // An empty defaultValue becomes null before casting, so CastValue receives null rather
            // than "".
            if (string.IsNullOrEmpty(Convert.ToString(defaultValueReturn)))
            {
                defaultValueReturn = null;
            }

            switch (dataType)
            {
                case VGProfileDataType.String:
                    
                    defaultValueReturn = VGCommonProfileValue.CastValue<string>(defaultValueReturn);
                    break;
                case VGProfileDataType.Integer:
                    defaultValueReturn = VGCommonProfileValue.CastValue<Int32>(defaultValueReturn);
                    break;
                case VGProfileDataType.Double:
                    defaultValueReturn = VGCommonProfileValue.CastValue<Double>(defaultValueReturn);
                    break;
                case VGProfileDataType.DateTime:
                    defaultValueReturn = VGCommonProfileValue.CastValue<DateTime>(defaultValueReturn);
                    break;
                case VGProfileDataType.Boolean:
                    defaultValueReturn = VGCommonProfileValue.CastValue<Boolean>(defaultValueReturn);
                    break;
                case VGProfileDataType.Image:
                case VGProfileDataType.BinaryData:
                    defaultValueReturn = null;
                    break;
                case VGProfileDataType.DropDownList:
                    defaultValueReturn = VGCommonProfileValue.CastValue<string>(defaultValueReturn);
                    break;

                default:
                    // Reached for DataType codes that match no member.
                    throw new InvalidOperationException("<Internal Error> Call the VG support.");

            }//end switch

            return defaultValueReturn;
        }

        private bool IsValidImage(object propertyValue)
        {
            // we have nothing implemented yet for image validation.
            return true;
        }

        /// <summary>
        /// Reports success as a bool and never throws, because the catch below turns any exception
        /// into false. String accepts every value, including null. For the parsing types, a null
        /// value fails when ToString is called and so returns false.
        /// </summary>
        internal bool ParseValue(object propertyValue)
        {
            VGProfileDataType dataType = DataType;

            try
            {
                switch (dataType)
                {
                    case VGProfileDataType.String:
                        return true;

                    case VGProfileDataType.Integer:
                        // Parses with the current culture, unlike Double and DateTime below.
                        Int32.Parse(propertyValue.ToString());
                        return true;

                    case VGProfileDataType.Double:
                        // With InvariantCulture, "1.5" parses as one and a half whatever the
                        // thread culture is, while "1,5" fails.
                        Double.Parse(propertyValue.ToString(), CultureInfo.InvariantCulture);
                        return true;

                    case VGProfileDataType.DateTime:
                        DateTime.Parse(propertyValue.ToString(),CultureInfo.InvariantCulture);//Use InvariantCulture, as JSON always use InvariantCulture to serialize...
                        return true;


                    case VGProfileDataType.Boolean:
                        // Boolean.Parse accepts "true" or "False" in any letter case, but rejects
                        // "1" or "yes", which return false.
                        Boolean.Parse(propertyValue.ToString());
                        return true;

                    case VGProfileDataType.Image:
                        return IsValidImage(propertyValue);
                    case VGProfileDataType.DropDownList:
                        Exception ex;
                        // The exception describing the mismatch is discarded; only the bool is
                        // returned.
                        return IsValidDropDownValue(propertyValue, out ex);
                    case VGProfileDataType.BinaryData:
                        return (propertyValue is byte[]);
                    default:
                        return false;


                }
            }//end try
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns false and sets ex when the value's string form is not one of the stored items.
        /// Null or empty values pass without a lookup.
        /// </summary>
        private bool IsValidDropDownValue(object propertyValue,out Exception ex)
        {
            ex = null;
            string value = Convert.ToString(propertyValue);

            if (string.IsNullOrEmpty(value))
            {
                //We are not validating null or empty value to be in list. 
                return true;
            }

            List<string> itemList = GetDropDownItems();

            // List.Contains uses exact, case-sensitive string equality. With items "Red|Blue",
            // "Blue" passes and "blue" fails.
            if (!itemList.Contains(value))
            {
                ex = new VGInvalidOperationException(string.Format("Dropdown Items does not contain this item: {0}", (propertyValue)));
                return false;
            }

            return true;

        }//metohd definition ends...

        /// <summary>
        /// Returns quietly for null values, Image or BinaryData types, empty strings, or when no
        /// expression is set. Otherwise the value's string form must match ValidationExpression, or
        /// an exception is thrown.
        /// </summary>
        internal void ValidateExpression(object propertyValue)
        {
            if (propertyValue == null)
                return;

            if (DataType == VGProfileDataType.Image || DataType == VGProfileDataType.BinaryData)
            {
                return;
            }

            if (string.IsNullOrEmpty(Convert.ToString(propertyValue)))
            {
                //can't validate null or empty values.
                return;
            }

            if (string.IsNullOrEmpty(this.ValidationExpression))
            {
                //there is no validation expression, so no need to validate at all..
                return;
            }

            try
            {
                // A new Regex is built on each call, ignoring case. IsMatch searches anywhere in
                // the text, so the expression \d+ accepts "abc123" unless it is anchored with ^
                // and $.
                Regex regEx = new Regex(this.ValidationExpression, RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                if (regEx.IsMatch(propertyValue.ToString()))
                {
                    return;
                }
                else
                {
                    // A pattern that fails to compile throws from the Regex constructor, and the
                    // catch rethrows it unchanged.
                    throw new InvalidOperationException(string.Format("Value for property '{0}' does not validate Validation Expression.", this.PropertyName));
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only EmailAddress is checked; every other information type, and a null value, pass
        /// without action.
        /// </summary>
        internal void CheckAttributeInformationTypeValue(object propertyValue)
        {
            if (propertyValue == null)
                return;

            VGAttribute_InformationType internalType = VGInternalInformationType;
            switch (internalType)
            {
                case VGAttribute_InformationType.None:
                    break;
                case VGAttribute_InformationType.Firstname:
                    break;
                case VGAttribute_InformationType.Lastname:
                    break;
                case VGAttribute_InformationType.Middlename:
                    break;
                case VGAttribute_InformationType.Title:
                    break;
                case VGAttribute_InformationType.EmailAddress:
                    // Empty or whitespace-only values are skipped, so an email attribute may be
                    // left blank.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(propertyValue)))
                    {
                        //Performing email validation on the email type
                        if (!Regex.IsMatch(propertyValue.ToString(), VGCommonHelper.EmailValidationExp))
                        {
                            // The message names the attribute by DisplayName, whereas
                            // ValidateExpression uses PropertyName.
                            throw new VGInvalidOperationException(string.Format("The profile attribute '{0}' has invalid email format.", DisplayName));
                        }
                    }
                    break;
                case VGAttribute_InformationType.Country:
                    break;
                case VGAttribute_InformationType.City:
                    break;
                case VGAttribute_InformationType.Company:
                    break;
                case VGAttribute_InformationType.Department:
                    break;
                case VGAttribute_InformationType.Manager:
                    break;
                case VGAttribute_InformationType.MobileNumber:
                    break;
                case VGAttribute_InformationType.Fax:
                    break;
                case VGAttribute_InformationType.HomePhoneNumber:
                    break;
                case VGAttribute_InformationType.PostalZipCode:
                    break;
                case VGAttribute_InformationType.Name:
                    break;
                case VGAttribute_InformationType.DisplayName:
                    break;
                case VGAttribute_InformationType.Description:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Throws when a non-null value does not fit DataType and returns quietly otherwise; null
        /// always passes. Conversion failures surface as the exceptions thrown by Convert or the
        /// helpers.
        /// </summary>
        internal void CheckValue(object propertyValue)
        {
            if (propertyValue == null)
                return;

            VGProfileDataType dataType = DataType;
            Type propertyValueType = propertyValue.GetType();

            switch (dataType)
            {
                case VGProfileDataType.String:

                    // Matches on type name only. A JsonElement passes without its content being
                    // inspected, while other types, such as an int, break out to the
                    // FormatException below.
                    if (propertyValueType.FullName.Equals("System.String") || propertyValueType.FullName.Equals("System.Text.Json.JsonElement"))
                        return;

                    break;

                case VGProfileDataType.Integer:
                    // The converted value is discarded; this is a fit test only. Example: "12"
                    // passes, "abc" throws FormatException, and 3000000000L throws
                    // OverflowException.
                    Convert.ToInt32(propertyValue);
                    return;

                case VGProfileDataType.Double:
                    Convert.ToDouble(propertyValue);
                    return;

                case VGProfileDataType.DateTime:
                    Convert.ToDateTime(propertyValue);
                    return;

                case VGProfileDataType.Boolean:
                    Convert.ToBoolean(propertyValue);
                    return;

                case VGProfileDataType.Image:
                    Exception ex = null;
                    if (!VGCommonHelper.ValidateImageForProfileValue(propertyValue, out ex))
                    {
                        throw ex;
                    }
                    return;

                case VGProfileDataType.DropDownList:
                    Exception exc = null;
                    if (!IsValidDropDownValue(propertyValue, out exc))
                    {
                        throw exc;
                    }
                    return;

                case VGProfileDataType.BinaryData:
                    if (!(propertyValue is byte[]))
                        throw new VGInvalidOperationException("Invalid value, you must provide value of 'byte[]' type.");
                    return;
                default:
                    break;
            }
            // Reached when a String-typed attribute gets another type, or when DataType matches no
            // case.
            string err = string.Format("Data format of the property value is not valid. Expected property data type is {0}", dataType.ToString());
            throw new FormatException(err);
        }


    }//end of VGProfileAttributeInformation.
}
