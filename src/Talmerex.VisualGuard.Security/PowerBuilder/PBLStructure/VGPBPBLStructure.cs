/*
 * Holds one PBL's name and its list of component structures for the structure export, serialized
 * through a VGSerializationVersionning bag. GetObjectData writes the name and an array copy of the
 * components; the serialization constructor reads the keys it finds, and OnDeserialization
 * rebuilds the list from the array. SetPBLComponent keeps a single entry per component name,
 * compared without case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure
{
    /// <summary>
    /// PBL structure for structure export process.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{PBLName}")]
    public sealed class VGPBPBLStructure : ISerializable, IDeserializationCallback
    {
        #region Serialization stuff
        /// <summary>
        /// hold the serialization/deserialization values
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        [NonSerialized]
        private List<VGPBComponentStructure> _components = new List<VGPBComponentStructure>();
        /// <summary>
        /// Array form of the components; it is the only form that passes through serialization.
        /// </summary>
        private VGPBComponentStructure[] _componentsSerialized;

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VGPBPBLStructure(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("Name"))
            {
                // The PBL name is stored under the key "Name", not "PBLName"; both directions must
                // keep that key.
                PBLName = _serializationValues.GetValue<string>("Name");
            }

            if (_serializationValues.ContainsKey("Components"))
            {
                _componentsSerialized = _serializationValues.GetValue<VGPBComponentStructure[]>("Components");
            }
            else
            {
                // An empty array keeps OnDeserialization from passing null to the List
                // constructor.
                _componentsSerialized = new VGPBComponentStructure[0];
            }
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("Name", PBLName);
            // Snapshot of the current components, taken at the moment of writing.
            _componentsSerialized = _components.ToArray();
            _serializationValues.SetValue("Components", _componentsSerialized);

            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Sets the old-style members.
        /// </summary>
        public void OnDeserialization(Object sender)
        {
            // Runs after the whole graph is deserialized and replaces the empty list from the
            // field initializer.
            _components = new List<VGPBComponentStructure>(_componentsSerialized);
        }

        #endregion

        public VGPBPBLStructure(string pblName)
        {
            PBLName = pblName;
        }

        public string PBLName { get; set; }

        /// <summary>
        /// Read-only view over the live list, not a copy.
        /// </summary>
        public IReadOnlyCollection<VGPBComponentStructure> Components
        {
            get
            {
                return _components.AsReadOnly();
            }
        }


        internal void SetPBLComponent(VGPBComponentStructure component)
        {
            // The component and its Name are checked through VGArgumentValidation before the
            // lookup, which dereferences Name.
            VGArgumentValidation.CheckForNullReference(component, "component");
            VGArgumentValidation.CheckForEmptyString(component.Name, "component.PBLName");
            // Upper-invariant comparison, so "W_MAIN" replaces an existing "w_main"; only the
            // first match is removed.
            VGPBComponentStructure componentReplaced = _components.Where(x => x.Name.ToUpperInvariant() == component.Name.ToUpperInvariant()).FirstOrDefault();
            if (componentReplaced != null)
            {
                _components.Remove(componentReplaced);
            }

            // Always appended, so a replaced component moves to the end.
            _components.Add(component);
        }
    }
}
