using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserProfile;
using VGprofileDataType = Talmerex.VisualGuard.Security.UserProfile.VGProfileDataType;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// Stores the name and the value of an attribute contained in a log entry
    /// </summary>
    [Serializable]
    public sealed class VGLogEntryAttribute : ISerializable
    {
        /// <summary>
        /// Identifies the attribute. It is written under the key "attributeId" by GetObjectData.
        /// </summary>
        private Guid _attributeId;
        private string _attributeName;
        private object _attributeValue;
        private VGCommonProfileDataType _attributeType;

        /// <summary>
        /// This is rebuilt from the SerializationInfo in the serialization constructor. It is not
        /// part of the object graph.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Initializes a new instance of the VGLogEntryAttribute class
        /// </summary>
        public VGLogEntryAttribute() { }

        /// <summary>
        ///  Gets/sets the attribute id
        /// </summary>
        public Guid AttributeId
        {
            get { return _attributeId; }
            set { _attributeId = value; }
        }

        /// <summary>
        /// Gets/sets the attribute name
        /// </summary>
        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }

        /// <summary>
        /// Gets/sets the attribute value
        /// </summary>
        public object AttributeValue
        {
            get { return _attributeValue; }
            set { _attributeValue = value; }
        }
        
        /// <summary>
        /// Gets/sets the attribute type
        /// </summary>
        public VGCommonProfileDataType AttributeType
        {
            get { return _attributeType; }
            set { _attributeType = value; }
        }

        /// <summary>
        /// Convert the profile datatype to the common profile attribute data types
        /// </summary>
        /// <param name="type">type to convert</param>
        /// <returns>corresponding type</returns>
        public static VGCommonProfileDataType CastToAttributeType(VGprofileDataType type)
        {
            switch (type)
            {
                case VGprofileDataType.Boolean:
                    return VGCommonProfileDataType.Boolean;
                case VGprofileDataType.DateTime:
                    return VGCommonProfileDataType.DateTime;
                case VGprofileDataType.Double:
                    return VGCommonProfileDataType.Double;
                case VGprofileDataType.Image:
                    return VGCommonProfileDataType.Image;
                case VGprofileDataType.Integer:
                    return VGCommonProfileDataType.Integer;
                case VGprofileDataType.String:
                    return VGCommonProfileDataType.String;
                case VGprofileDataType.DropDownList :
                    return VGCommonProfileDataType.DropDownList;
                // BinaryData has no counterpart of its own in the common set, so it shares the
                // Image type.
                case VGprofileDataType.BinaryData :
                    return VGCommonProfileDataType.Image;
                default:
                    throw new VGInvalidOperationException("could not found support for type: " + type.ToString());
            }
        }

        #region [ISerializable]
        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntryAttribute"/> class.
        /// </summary>
        /// <param name="info">The Serialization info</param>
        /// <param name="context">The Serialization context</param>
        protected VGLogEntryAttribute(SerializationInfo info, StreamingContext context)
        {
            // The keys read here must match the keys written in GetObjectData exactly, including
            // "dataType" for the attribute type.
            _serializationValues = new VGSerializationVersionning(info);
            _attributeId = _serializationValues.GetValue<Guid>("attributeId");
            _attributeName = _serializationValues.GetValue<string>("attributeName");
            _attributeValue = _serializationValues.GetValue<object>("attributeValue");
            _attributeType = _serializationValues.GetValue<VGCommonProfileDataType>("dataType");
        }

        /// <summary>
        /// ISerializable implementation.
        /// </summary>
        /// <param name="info">The object to be populated</param>
        /// <param name="context">The destination context of the serialization</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are staged in the versioning helper first and only copied into the
            // SerializationInfo at the end.
            _serializationValues.SetValue<Guid>("attributeId", _attributeId);
            _serializationValues.SetValue<string>("attributeName", _attributeName);
            _serializationValues.SetValue<object>("attributeValue", _attributeValue);
            _serializationValues.SetValue<VGCommonProfileDataType>("dataType", _attributeType);

            // This must run after every SetValue call. Values set after it would not reach the
            // stream.
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }

}
