/*
 * Abstract base that holds the settings of a user, role or group profile attribute and checks
 * values against them. Name and PropertyName share one field, TimeStamp and LastModification share
 * another, and RepositoryId and NewRepositoryId derive from the id. The serialization constructor
 * reads named keys through VGSerializationVersionning, with several keys optional.
 * ISerializable.GetObjectData stages the same keys and then loads them into the SerializationInfo.
 * Value checks have two layers: CheckAttributeValue tests conversion to the data type, and
 * ValidateAttributeValue defers to the optional definition.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Values shared by the profile attributes of users, roles and groups: name, data type,
    /// display options and the definition (rules) of the accepted values.
    /// </summary>
    [Serializable]
    public abstract class VGCommonProfileAttributeInformation : VGINamedInformation, VGIInformation, ISerializable, ICloneable
    {
        /// <summary>
        /// This is not serialized itself; the serialization constructor replaces it with one built
        /// from the info.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Every new instance gets a fresh random id; deserialization overwrites it with the stored
        /// one.
        /// </summary>
        private Guid id = Guid.NewGuid();
        private string propertyName;
        private string displayName;
        /// <summary>
        /// groupName starts as empty while the other strings start as null.
        /// </summary>
        private string groupName = string.Empty;
        /// <summary>
        /// The data type is stored as a short. DataTypeEnum only casts it, so a number that no enum
        /// member names still round-trips unchanged.
        /// </summary>
        private short dataTypeValue;
        private bool isVisible;
        private bool isReadOnly;
        private bool isReadOnlyForUI;
        private bool isRequired;
        private bool allowSearch;
        private int viewOrder;
        private string description;
        private DateTime lastModification;
        private bool isBuiltIn;
        private bool saveInLog;
        private bool isAvailableAsClaim;
        private VGIProfileAttributeDefinition profileAttributeDefinition;

        protected VGCommonProfileAttributeInformation()
        {
        }

        /// <summary>
        /// The keys from id through lastModification are read unconditionally. isReadOnlyForUI,
        /// isBuiltIn, saveInLog, isAvailableAsClaim and profileAttributeDefinition may be absent.
        /// </summary>
        protected VGCommonProfileAttributeInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            id = _serializationValues.GetValue<Guid>("id");
            propertyName = _serializationValues.GetValue<string>("propertyName");
            displayName = _serializationValues.GetValue<string>("displayName");
            groupName = _serializationValues.GetValue<string>("groupName");
            dataTypeValue = _serializationValues.GetValue<short>("dataType");
            isVisible = _serializationValues.GetValue<bool>("isVisible");
            isReadOnly = _serializationValues.GetValue<bool>("isReadOnly");
            // A missing isReadOnlyForUI copies isReadOnly, so an attribute read without that key
            // that is read-only stays read-only in the UI.
            isReadOnlyForUI = _serializationValues.ContainsKey("isReadOnlyForUI") ? _serializationValues.GetValue<bool>("isReadOnlyForUI") : isReadOnly;
            isRequired = _serializationValues.GetValue<bool>("isRequired");
            allowSearch = _serializationValues.GetValue<bool>("allowSearch");
            viewOrder = _serializationValues.GetValue<int>("viewOrder");
            description = _serializationValues.GetValue<string>("description");
            lastModification = _serializationValues.GetValue<DateTime>("lastModification");
            // Missing flags stay false. A missing definition stays null, which makes both Validate
            // methods accept everything.
            if (_serializationValues.ContainsKey("isBuiltIn"))
                isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            if (_serializationValues.ContainsKey("saveInLog"))
                saveInLog = _serializationValues.GetValue<bool>("saveInLog");
            if (_serializationValues.ContainsKey("isAvailableAsClaim"))
                isAvailableAsClaim = _serializationValues.GetValue<bool>("isAvailableAsClaim");
            if (_serializationValues.ContainsKey("profileAttributeDefinition"))
                profileAttributeDefinition = _serializationValues.GetValue<VGIProfileAttributeDefinition>("profileAttributeDefinition");
        }

        /// <summary>
        /// Puts the shared values into the serialization values; the derived class adds its own
        /// and then writes them all into the SerializationInfo.
        /// </summary>
        internal void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every key is written every time, under the same names the serialization constructor
            // reads.
            _serializationValues.SetValue("id", id);
            _serializationValues.SetValue("propertyName", propertyName);
            _serializationValues.SetValue("displayName", displayName);
            _serializationValues.SetValue("groupName", groupName);
            _serializationValues.SetValue("dataType", dataTypeValue);
            _serializationValues.SetValue("isVisible", isVisible);
            _serializationValues.SetValue("isReadOnly", isReadOnly);
            _serializationValues.SetValue("isReadOnlyForUI", isReadOnlyForUI);
            _serializationValues.SetValue("isRequired", isRequired);
            _serializationValues.SetValue("allowSearch", allowSearch);
            _serializationValues.SetValue("viewOrder", viewOrder);
            _serializationValues.SetValue("description", description);
            _serializationValues.SetValue("lastModification", lastModification);
            _serializationValues.SetValue("isBuiltIn", isBuiltIn);
            _serializationValues.SetValue("saveInLog", saveInLog);
            _serializationValues.SetValue("isAvailableAsClaim", isAvailableAsClaim);
            _serializationValues.SetValue("profileAttributeDefinition", profileAttributeDefinition);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The values must be staged before LoadSerializationInfo runs, so that the load sees
            // them.
            GetObjectData(info, context);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Replacing the id also changes RepositoryId and NewRepositoryId, because both are
        /// computed from it.
        /// </summary>
        public Guid Id { get { return id; } set { id = value; } }
        public string PropertyName { get { return propertyName; } set { propertyName = value; } }
        /// <summary>
        /// Name is an alias of PropertyName, so setting either one changes both.
        /// </summary>
        public string Name { get { return propertyName; } set { propertyName = value; } }
        public string DisplayName { get { return displayName; } set { displayName = value; } }
        public string GroupName { get { return groupName; } set { groupName = value; } }
        public short DataTypeValue { get { return dataTypeValue; } set { dataTypeValue = value; } }
        public VGCommonProfileDataType DataTypeEnum
        {
            get { return (VGCommonProfileDataType)dataTypeValue; }
            // Convert.ToInt16 stores the member's numeric value, which DataTypeValue then reads
            // back.
            set { dataTypeValue = Convert.ToInt16(value); }
        }
        public bool IsVisible { get { return isVisible; } set { isVisible = value; } }
        public bool IsReadOnly { get { return isReadOnly; } set { isReadOnly = value; } }
        public bool IsReadOnlyForUI { get { return isReadOnlyForUI; } set { isReadOnlyForUI = value; } }
        public bool IsRequired { get { return isRequired; } set { isRequired = value; } }
        public bool AllowSearch { get { return allowSearch; } set { allowSearch = value; } }
        public int ViewOrder { get { return viewOrder; } set { viewOrder = value; } }
        public string Description { get { return description; } set { description = value; } }
        public DateTime LastModification { get { return lastModification; } set { lastModification = value; } }
        public bool SaveInLog { get { return saveInLog; } set { saveInLog = value; } }
        public bool IsAvailableAsClaim { get { return isAvailableAsClaim; } set { isAvailableAsClaim = value; } }

        [Browsable(false)]
        public VGIProfileAttributeDefinition ProfileAttributeDefinition
        {
            get { return profileAttributeDefinition; }
            set { profileAttributeDefinition = value; }
        }

        /// <summary>
        /// The id is returned in Guid's default hyphenated lowercase form.
        /// </summary>
        [Browsable(false)]
        public string RepositoryId { get { return id.ToString(); } }
        [Browsable(false)]
        public bool IsBuiltIn { get { return isBuiltIn; } set { isBuiltIn = value; } }
        /// <summary>
        /// TimeStamp is an alias of LastModification.
        /// </summary>
        [Browsable(false)]
        public DateTime TimeStamp { get { return lastModification; } set { lastModification = value; } }
        /// <summary>
        /// No separate new id is kept, so NewRepositoryId always equals RepositoryId and
        /// IsRepositoryIdChanged is always false.
        /// </summary>
        [Browsable(false)]
        public string NewRepositoryId { get { return RepositoryId; } }
        [Browsable(false)]
        public bool IsRepositoryIdChanged { get { return false; } }

        /// <summary>Checks that the definition of the accepted values is consistent.</summary>
        public bool ValidateAttributeDefinition(out Exception ex)
        {
            // With no definition there are no rules to break, so the result is valid and ex is
            // null.
            if (profileAttributeDefinition == null)
            {
                ex = null;
                return true;
            }
            return profileAttributeDefinition.ValidateAttributeDefinition(out ex);
        }

        /// <summary>Checks a value against the definition of the accepted values.</summary>
        public bool ValidateAttributeValue(object value, out Exception ex)
        {
            if (profileAttributeDefinition == null)
            {
                ex = null;
                return true;
            }
            return profileAttributeDefinition.ValidateAttributeValue(value, out ex);
        }

        /// <summary>
        /// Checks that the value can be stored under the data type of the attribute (a number for
        /// Integer/Double, a date for DateTime, true/false for Boolean). Null is accepted here;
        /// required attributes are checked by the callers.
        /// </summary>
        public bool CheckAttributeValue(object value, out Exception ex)
        {
            // ex is cleared first, so every successful path leaves it null.
            ex = null;
            if (value == null)
                return true;
            try
            {
                // Only Integer, Double, Boolean and DateTime are converted. Any other data type
                // passes without a check.
                switch (DataTypeEnum)
                {
                    case VGCommonProfileDataType.Integer:
                        // The converted result is discarded; only whether it throws matters. A
                        // boxed double 3.5 rounds to 4 and passes, while the text "3.5" throws
                        // FormatException and returns false.
                        Convert.ToInt64(value, System.Globalization.CultureInfo.CurrentCulture);
                        break;
                    case VGCommonProfileDataType.Double:
                        Convert.ToDouble(value, System.Globalization.CultureInfo.CurrentCulture);
                        break;
                    case VGCommonProfileDataType.Boolean:
                        // Text must be "true" or "false", in any case, so "yes" fails. Numbers
                        // convert, with 0 giving false and any other value giving true.
                        Convert.ToBoolean(value, System.Globalization.CultureInfo.CurrentCulture);
                        break;
                    case VGCommonProfileDataType.DateTime:
                        // A DateTime passes as is. Text is parsed in the current culture, so a
                        // day-first date passes only under a day-first culture.
                        if (!(value is DateTime))
                            Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture);
                        break;
                }
                return true;
            }
            catch (Exception conversionException) when (conversionException is FormatException || conversionException is InvalidCastException || conversionException is OverflowException)
            {
                // The message names DisplayName rather than PropertyName, and the conversion error
                // is kept as the inner exception.
                ex = new VGInvalidOperationException(string.Format("The value '{0}' of the profile attribute '{1}' is not a valid {2}.", value, DisplayName, DataTypeEnum), conversionException);
                return false;
            }
        }

        /// <summary>
        /// Clone is abstract so that each derived type copies its own fields as well as these.
        /// </summary>
        public abstract object Clone();
    }
}
