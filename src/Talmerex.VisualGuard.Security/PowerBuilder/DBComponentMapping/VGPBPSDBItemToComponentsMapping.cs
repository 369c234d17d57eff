/*
 * Holds a named mapping, with location and description, from a database item to a list of CRUD
 * entries keyed by component name, and persists it through ISerializable. GetObjectData snapshots
 * the live list into an array and writes it with the three strings under fixed keys into a
 * VGSerializationVersionning bag. The serialization constructor reads back whichever keys are
 * present, and OnDeserialization then turns the array into the working list. SetCRUDXItem replaces
 * any entry whose component name matches without regard to case.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping
{
    [Serializable]
    [DebuggerDisplay("{Name}")]
    public class VGPBPSDBItemToComponentsMapping : ISerializable, IDeserializationCallback
    {
        #region Serialization stuff
        /// <summary>
        /// hold the serialization/deserialization values
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Working list behind CRUDItems; it is not written itself, only through the array below.
        /// </summary>
        [NonSerialized]
        private List<VGPBPSDBItemToPBCRUD> _itemsCRUD = new List<VGPBPSDBItemToPBCRUD>();
        /// <summary>
        /// Array form of the CRUD list; it is the only form that passes through serialization.
        /// </summary>
        private VGPBPSDBItemToPBCRUD[] _itemsCRUDSerialized;

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VGPBPSDBItemToComponentsMapping(SerializationInfo info, StreamingContext context)
        {
            // Each key is tested before it is read, so a stream that lacks a key still loads and
            // leaves that field null.
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("Name"))
            {
                this._name = _serializationValues.GetValue<string>("Name");
            }

            if (_serializationValues.ContainsKey("Location"))
            {
                this._location = _serializationValues.GetValue<string>("Location");
            }

            if (_serializationValues.ContainsKey("Description"))
            {
                this._description = _serializationValues.GetValue<string>("Description");
            }

            if (_serializationValues.ContainsKey("CRUDItems"))
            {
                _itemsCRUDSerialized = _serializationValues.GetValue<VGPBPSDBItemToPBCRUD[]>("CRUDItems");
            }
            else
            {
                // An empty array keeps OnDeserialization from passing null to the List
                // constructor, which would throw.
                _itemsCRUDSerialized = new VGPBPSDBItemToPBCRUD[0];
            }
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("Name", this._name);
            _serializationValues.SetValue("Location", this._location);
            _serializationValues.SetValue("Description", this._description);
            // Snapshot of the current list, taken at the moment of writing.
            _itemsCRUDSerialized = this.CRUDItems.ToArray();
            _serializationValues.SetValue("CRUDItems", _itemsCRUDSerialized);

            // The key names written here must match the ones the serialization constructor looks
            // for.
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Sets the old-style members.
        /// </summary>
        public void OnDeserialization(Object sender)
        {
            // Runs after the whole graph is deserialized and replaces the empty list created by
            // the field initializer.
            _itemsCRUD = new List<VGPBPSDBItemToPBCRUD>(_itemsCRUDSerialized);
        }

        #endregion

        public VGPBPSDBItemToComponentsMapping(string name)
        {
            _name = name;
        }

        private string _name;

        public string Name
        {
            get
            {
                return _name;
            }

            set { _name = value; }
        }

        private string _location;
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Read-only view over the live list, not a copy, so later SetCRUDXItem calls show through
        /// it.
        /// </summary>
        public IReadOnlyCollection<VGPBPSDBItemToPBCRUD> CRUDItems { get { return _itemsCRUD.AsReadOnly(); } }

        public void SetCRUDXItem(VGPBPSDBItemToPBCRUD crudItem)
        {
            // Names are compared upper-cased with the invariant culture, so a new "w_main" matches
            // an existing "W_Main"; only the first match is removed.
            VGPBPSDBItemToPBCRUD componentReplaced = _itemsCRUD.Where(x => x.ComponentName.ToUpperInvariant() == crudItem.ComponentName.ToUpperInvariant()).FirstOrDefault();
            if (componentReplaced != null)
            {
                _itemsCRUD.Remove(componentReplaced);
            }

            // The new item is always appended, so a replaced item moves to the end of the list.
            _itemsCRUD.Add(crudItem);
        }
    }
}
