/*
 * Holds a named list of VGLogEntryAttribute entries as one event log variable and lets callers
 * read an attribute value by name. At run time the list lives in _lstValues, but it is serialized
 * as an array under "value". The deserialization constructor only stages that array in objValues,
 * and the [OnDeserialized] callback turns it into the list once the formatter finishes. Name and
 * type are serialized as a string and an int under "name" and "variableType".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;

namespace Talmerex.VisualGuard.Security.Logging
{
    [Serializable]
    public sealed class VGAttributeEventLogVariable : VGIEventLogVariable, ISerializable
    {
        private string _name;

        /// <summary>
        /// Rebuilt from the incoming SerializationInfo in the deserialization constructor.
        /// GetObjectData collects the three keys in it before loading them into the info.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private List<VGLogEntryAttribute> _lstValues = new List<VGLogEntryAttribute>();

        private VGEventLogVariableType _variableType = VGEventLogVariableType.VGEntityProfileAttributes;

        /// <summary>
        /// Staging array, filled only by the deserialization constructor. It starts empty, so data
        /// without a "value" key ends up as an empty list after OnDeserializedMethod.
        /// </summary>
        private VGLogEntryAttribute[] objValues = new VGLogEntryAttribute[0];

        /// <summary>
        /// The name is kept as passed, with no lowercasing. VGEventLogData lowercases it only when
        /// using it as a dictionary key.
        /// </summary>
        public VGAttributeEventLogVariable(string name, VGEventLogVariableType variableType)
        {
            Name = name;
            VariableType = variableType;
        }

        /// <summary>
        /// Get Event Log Variable Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// Gets Event Log Variable Type.
        /// </summary>
        public VGEventLogVariableType VariableType
        {
            get { return _variableType; }
            private set { _variableType = value; }
        }

        /// <summary>
        /// Get or Set the value of Event Log Variable
        /// </summary>
        public List<VGLogEntryAttribute> Value
        {
            get
            {
                return _lstValues;
            }
            internal set
            {
                _lstValues = value;
            }
        }

        #region serialization methods

        protected VGAttributeEventLogVariable(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("name"))
            {
                _name = _serializationValues.GetValue<string>("name");
            }

            if (_serializationValues.ContainsKey("value"))
            {
                objValues = _serializationValues.GetValue<VGLogEntryAttribute[]>("value");
            }

            if (_serializationValues.ContainsKey("variableType"))
            {
                int varType = _serializationValues.GetValue<int>("variableType");
                // The type is stored as its int value, so the cast restores it. Without the key,
                // the field keeps its initializer, VGEntityProfileAttributes.
                _variableType = (VGEventLogVariableType)varType;

            }
        }


        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            // Builds a new list from the staged array, so Value holds a list rather than the array
            // read from the stream.
            _lstValues = new List<VGLogEntryAttribute>(objValues);
        }


        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<string>("name", _name);
            _serializationValues.SetValue<VGLogEntryAttribute[]>("value", _lstValues.ToArray());
            _serializationValues.SetValue<int>("variableType", (int)_variableType);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion


        /// <summary>
        /// Provides the property attribute value by attribute Name.
        /// </summary>
        /// <typeparam Name="T"></typeparam>
        /// <param Name="propertyName">Attribute's Name.</param>
        /// <returns>Attribute value.</returns>
        public T GetValue<T>(string propertyName)
        {
            // Takes the first entry whose AttributeName equals propertyName, ignoring case under
            // the invariant culture, so "Department" matches "department". When nothing matches,
            // default(T), for example 0 for int, goes through CastValue instead.
            var foundItem = _lstValues.Find(X => X.AttributeName.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase));
            if (foundItem == null) return VGCommonProfileValue.CastValue<T>(default(T));
            return VGCommonProfileValue.CastValue<T>(foundItem.AttributeValue);
        }
    }
}
