/*
 * Holds a list of identity server entries plus a last-updated time, and serializes them through a
 * VGSerializationVersionning helper. Runtime state lives in _lstServerEntries. On write it is
 * stored as an array under serverArray. On read, the constructor fills _serverArray from
 * serverArray, or failing that from a list dictionary, and the OnDeserialized callback then copies
 * that array into the list. The dictionary path filters entries by age and caps their count before
 * use. The VGIInformation members report fixed repository values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGIdentityServeryEntryList
    /// </summary>
    [Serializable]
    public class VGIdentityServeryEntryList : ISerializable, ICloneable, VGIInformation
    {        

        /// <summary>
        /// Transfer field between the deserialization constructor and OnDeserializedMethod. It
        /// stays null when neither key is present or when the dictionary is null or empty.
        /// </summary>
        private VGIdentityServeryEntry[] _serverArray;

        /// <summary>
        /// Filled only from a list key. The constructor sets it to null after converting a
        /// non-empty dictionary, and GetObjectData never writes it.
        /// </summary>
        private Dictionary<string,VGIdentityServeryEntry> _identityServerList = new Dictionary<string, VGIdentityServeryEntry>();
        private DateTime _lastUpdated = DateTime.MinValue;

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        
        /// <summary>
        /// Public, static and mutable, so changing it affects how many entries every later
        /// list-based load keeps; Take with zero or a negative value keeps none.
        /// </summary>
        public static int MAXCOUNT = 10;

        private List<VGIdentityServeryEntry> _lstServerEntries = new List<VGIdentityServeryEntry>();
        

        /// <summary>
        /// VGIdentityServeryEntryList
        /// </summary>
        public VGIdentityServeryEntryList()
        {
        }

        #region ISerializable
        /// <summary>
        /// VGIdentityServeryEntryList
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="ctxt">a. ctxt</param>
        private VGIdentityServeryEntryList(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);
            
            // serverArray takes priority: when both keys exist, the list dictionary is ignored.
            if (_serializationValues.ContainsKey("serverArray") == true)
            {
                // A stored null casts to a null array, which OnDeserializedMethod then turns into
                // an empty list.
                _serverArray = (VGIdentityServeryEntry[])_serializationValues.GetValue("serverArray");
            }
            else if (_serializationValues.ContainsKey("list") == true)
            {
                _identityServerList = _serializationValues.GetValue<Dictionary<string, VGIdentityServeryEntry>>("list");

                if (_identityServerList != null && _identityServerList.Count > 0)
                {
                    try
                    {
                        // Remove all the entries that are aged for more than 15 hours
                        DateTime expired = DateTime.Now.AddHours(-15);

                        // Where runs before Take, so expired entries are dropped first and then
                        // up to MAXCOUNT of the most recent remaining entries are kept.
                        var list = _identityServerList.Values.Where(x=>x.LastModification >= expired).OrderByDescending(x => x.LastModification).Take(MAXCOUNT).ToList();
                        // Example with MAXCOUNT 10: of 14 entries, 3 older than 15 hours leave 11
                        // fresh ones, and the 10 newest of those become the array.
                        _serverArray = list.ToArray();
                    }
                    catch(Exception ex)
                    {
                        VGTrace.TraceException(ex);
                        // If the filter throws, every dictionary entry is kept in the dictionary's
                        // enumeration order, so neither the age rule nor the cap applies.
                        _serverArray = _identityServerList.Values.ToList().ToArray();
                    }

                    // Cleared only after a conversion; a null or empty dictionary is left as it
                    // was read.
                    _identityServerList = null;
                }               
            }
            else
            {
                // With neither key present, _serverArray stays null and the list comes out empty.
                _identityServerList = new Dictionary<string, VGIdentityServeryEntry>();
            }
            
            // lastUpdated is read on every path without a presence check.
            this._lastUpdated = _serializationValues.GetValue<DateTime>("lastUpdated");                        
        }


        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after the constructor, so the list reflects the array read there; a null array
            // gives an empty list rather than a null one.
            _lstServerEntries = new List<VGIdentityServeryEntry>(_serverArray ?? new VGIdentityServeryEntry[0]);
        }


        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the entry list and lastUpdated are written. Id, TimeStamp and the dictionary
            // are not written, so they come back as defaults after a round trip.
            _serializationValues.SetValue("serverArray", _lstServerEntries.ToArray());
            _serializationValues.SetValue("lastUpdated", _lastUpdated);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion ISerializable

        #region VGIInformation Members

        public Guid Id { get; set; }


        /// <summary>
        /// The setter replaces the list reference that GetObjectData serializes; if null is
        /// assigned, the ToArray call there throws NullReferenceException.
        /// </summary>
        public List<VGIdentityServeryEntry> ServerEntries { get => _lstServerEntries; set => _lstServerEntries = value; }

        /// <summary>
        /// RepositoryId
        /// </summary>
        public string RepositoryId
        {
            get
            {
                // Fixed value from Guid.Empty. NewRepositoryId returns the same value, which
                // matches IsRepositoryIdChanged always being false.
                return Guid.Empty.ToString();
            }
        }

        /// <summary>
        /// IsBuiltIn
        /// </summary>
        public bool IsBuiltIn
        {
            get
            {
                return false;
            }
            set
            {
                // Setting is rejected, so IsBuiltIn stays false.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// NewRepositoryId
        /// </summary>
        public string NewRepositoryId
        {
            get
            {
                return RepositoryId;
            }
        }

        /// <summary>
        /// IsRepositoryIdChanged
        /// </summary>
        public bool IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }
        #endregion VGIInformation Members

        #region ICloneable
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Memberwise clone</returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the entry list, the dictionary and the entry objects
            // with the original, so changes through ServerEntries show in both.
            return this.MemberwiseClone();
        }
        #endregion ICloneable

        /// <summary>
        /// TimeStamp
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// LastUpdated
        /// </summary>
        public DateTime LastUpdated
        {
            get
            {
                return _lastUpdated;
            }
            set
            {
                _lastUpdated = value;
            }
        }
    }
}
