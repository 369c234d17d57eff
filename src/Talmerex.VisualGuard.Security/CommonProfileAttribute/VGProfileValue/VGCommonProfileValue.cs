/*
 * Holds one attribute value for a role or group: its identifier, the attribute it belongs to, a
 * name, an untyped value, a built-in flag and a time stamp. Serialization collects the named
 * entries through VGSerializationVersionning and reads them back with the same keys in the
 * protected constructor. CastValue is a static helper that converts an untyped stored value to a
 * requested type.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue
{
    /// <summary>
    /// Value of a profile attribute given to a role or a group.
    /// </summary>
    [Serializable]
    public abstract class VGCommonProfileValue : VGIInformation, ISerializable
    {
        /// <summary>
        /// The field itself is not serialized; the deserialization constructor rebuilds it from the
        /// SerializationInfo. It is internal, so derived classes can add or read entries.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Each new instance gets a fresh identifier; deserialization or the Id setter replaces it.
        /// </summary>
        private Guid id = Guid.NewGuid();
        private Guid profileAttributeId;
        private string name;
        private object value;
        private bool isBuiltIn;
        private DateTime timeStamp;

        protected VGCommonProfileValue()
        {
        }

        protected VGCommonProfileValue(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            id = _serializationValues.GetValue<Guid>("id");
            profileAttributeId = _serializationValues.GetValue<Guid>("profileAttributeId");
            name = _serializationValues.GetValue<string>("name");
            // Read without a type argument, so the value keeps whatever runtime type was stored.
            value = _serializationValues.GetValue("value");
            isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
        }

        /// <summary>
        /// Puts the shared values into the serialization values; the derived class adds its own
        /// and writes them all into the SerializationInfo.
        /// </summary>
        internal void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("id", id);
            _serializationValues.SetValue("profileAttributeId", profileAttributeId);
            _serializationValues.SetValue("name", name);
            _serializationValues.SetValue("value", value);
            _serializationValues.SetValue("isBuiltIn", isBuiltIn);
            _serializationValues.SetValue("timeStamp", timeStamp);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Collects the shared entries first, then passes the whole set to the
            // SerializationInfo in one LoadSerializationInfo call.
            GetObjectData(info, context);
            _serializationValues.LoadSerializationInfo(info);
        }

        public Guid Id { get { return id; } set { id = value; } }
        public Guid ProfileAttributeId { get { return profileAttributeId; } set { profileAttributeId = value; } }
        public string Name { get { return name; } set { name = value; } }
        public object Value { get { return value; } set { this.value = value; } }
        public bool IsBuiltIn { get { return isBuiltIn; } set { isBuiltIn = value; } }
        public DateTime TimeStamp { get { return timeStamp; } set { timeStamp = value; } }
        /// <summary>
        /// LastModification and TimeStamp read and write the same field, so setting one changes the
        /// other.
        /// </summary>
        public DateTime LastModification { get { return timeStamp; } set { timeStamp = value; } }

        /// <summary>Value of an image (or binary) attribute, as the bytes stored.</summary>
        public object ValueImage
        {
            // Returns null when the stored value is not a byte array, while the setter stores any
            // object.
            get { return value as byte[]; }
            set { this.value = value; }
        }

        /// <summary>Sets the value.</summary>
        internal void SetValue(object newValue)
        {
            this.value = newValue;
        }
        /// <summary>
        /// Guid.ToString() with no format gives the 36-character hyphenated form. NewRepositoryId
        /// mirrors this string, and IsRepositoryIdChanged is constantly false.
        /// </summary>
        public string RepositoryId { get { return id.ToString(); } }
        public string NewRepositoryId { get { return RepositoryId; } }
        public bool IsRepositoryIdChanged { get { return false; } }

        internal abstract VGCommonProfileValue Clone();

        /// <summary>
        /// Converts a stored value into the type asked by the caller; null (or DBNull) gives the
        /// default value of the type.
        /// </summary>
        public static T CastValue<T>(object value)
        {
            // DBNull is treated like null, giving default(T): 0 for int and null for string or
            // int?.
            if (value == null || value is DBNull)
                return default(T);
            // An exact type match is unboxed or cast without any conversion.
            if (value is T)
                return (T)value;
            // For a nullable target, conversion uses the underlying type: CastValue<int?>(5L)
            // converts the long to the int 5, and the cast to int? then wraps it.
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
                return (T)(value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value));
            if (target == typeof(Guid))
                return (T)(object)new Guid(value.ToString());
            // Anything else uses an invariant-culture conversion: CastValue<int>("42") gives 42,
            // and a type with no conversion throws.
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
