/*
 * Describes one PBL component (trimmed name, comment and component type) for the structure export,
 * built from a VGPBLEntry, and serializes it through a VGSerializationVersionning bag. The enum
 * type is written as an int under "ComponentType". The serialization constructor keeps that raw
 * int, and OnDeserialization turns it back into the enum, so ComponentType only holds the stored
 * value after that callback has run.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure
{
    /// <summary>
    /// Structure of PBL component for structure export process.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{Name} (ComponentType={ComponentType})")]
    public sealed class VGPBComponentStructure : ISerializable, IDeserializationCallback
    {
        #region Serialization stuff
        /// <summary>
        /// We need a dedicated value for the ComponentType because
        /// we declare it as System.NonSerialized.
        /// </summary>
        private int _componentTypeSerialized;
        /// <summary>
        /// hold the serialization/deserialization values
        /// </summary>
        [NonSerialized] VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VGPBComponentStructure(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("Name"))
            {
                this.Name = _serializationValues.GetValue<string>("Name");
            }

            if (_serializationValues.ContainsKey("Description"))
            {
                this.Description = _serializationValues.GetValue<string>("Description");
            }
            if (_serializationValues.ContainsKey("ComponentType"))
            {
                // Without this key the raw value stays 0, and OnDeserialization converts 0.
                _componentTypeSerialized = _serializationValues.GetValue<int>("ComponentType");
            }
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("Name", this.Name);
            _serializationValues.SetValue("Description", this.Description);
            // The enum is written as its integer value, not its name.
            _componentTypeSerialized = (int)this.ComponentType;
            _serializationValues.SetValue("ComponentType", _componentTypeSerialized);

            _serializationValues.LoadSerializationInfo(info);
        }

        public void OnDeserialization(Object sender)
        {

            VGPBTypeReader tmp = VGPBTypeReader.UNKNOWN;
            // The int is parsed from its decimal string; if parsing fails,
            // VGInvalidOperationException stops the deserialization.
            if (!Enum.TryParse<VGPBTypeReader>(_componentTypeSerialized.ToString(), out tmp))
            {
                throw new VGInvalidOperationException("Could not parse VGPBTypeReader in OnDeserialization");
            }
            this.ComponentType = tmp;
        }
#endregion

        [NonSerialized]
        private VGPBTypeReader _componentType;

        public VGPBComponentStructure(VGPBLEntry pblEntry)
        {
            // Trim strips surrounding whitespace from the name read out of the library directory.
            Name = pblEntry.Name.Trim();
            Description = pblEntry.Comment;
            ComponentType = pblEntry.ComponentType;

        }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Backed by a NonSerialized field, so the enum is never written directly; it persists only
        /// through _componentTypeSerialized.
        /// </summary>
        public VGPBTypeReader ComponentType { get { return _componentType; } set { _componentType = value; } }


    }
}
