/*
 * Describes one identity server entry and serializes it through a VGSerializationVersionning
 * key/value helper. It holds an id, an instance id, a name, a url and a last modification time.
 * GetObjectData stages these five fields under fixed string keys and then hands them to the
 * SerializationInfo, and the private deserialization constructor reads the same keys back. The
 * instance id key is optional on read: data without it gets a freshly generated Guid string, so
 * every deserialized entry ends up with some instance id.
 */
using System;

using System.Runtime.Serialization;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security.Common;



namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGIdentityServeryEntry
    /// </summary>
    [Serializable]
    public class VGIdentityServeryEntry : ISerializable
    {        
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        
        /// <summary>
        /// Fields start as empty strings and DateTime.MinValue, so a new entry holds no nulls
        /// unless a setter assigns one; the setters accept null as given.
        /// </summary>
        private string _id = string.Empty;
        private string _instanceId = string.Empty;
        private string _name = string.Empty;
        private string _url = string.Empty;
        private DateTime _lastModification = DateTime.MinValue;

        /// <summary>
        /// VGIdentityServeryEntry
        /// </summary>
        internal VGIdentityServeryEntry() 
        {
        }

        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// InstanceId
        /// </summary>
        public string InstanceId
        {
            get
            {
                return _instanceId;
            }
            set
            {
                _instanceId = value;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// LastModification
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                return _lastModification;
            }
            set
            {
                _lastModification = value;
            }
        }

        #region ISerializable

        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key strings must stay identical to the ones read back in the deserialization
            // constructor, or a round trip will look under the wrong names.
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("instanceId", _instanceId);
            _serializationValues.SetValue("name", _name);
            _serializationValues.SetValue("url", _url);
            _serializationValues.SetValue("lastModification", _lastModification);            
            // The helper receives info only after all five values are staged.
            _serializationValues.LoadSerializationInfo(info);
        }


        /// <summary>
        /// VGIdentityServeryEntry
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        private VGIdentityServeryEntry(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // id, name, url and lastModification are read without a presence check, unlike
            // instanceId below.
            _id = _serializationValues.GetValue<string>("id");            
            _name = _serializationValues.GetValue<string>("name");
            _url = _serializationValues.GetValue<string>("url");
            _lastModification = _serializationValues.GetValue<DateTime>("lastModification");

            // Data written without an instanceId key gets a new random Guid string, so loading the
            // same such data twice yields two different instance ids.
            if (_serializationValues.ContainsKey("instanceId") == true)
            {
                _instanceId = _serializationValues.GetValue<String>("instanceId");
            }
            else
            {
                _instanceId = Guid.NewGuid().ToString();    // for badly loaded values
            }

        }

        #endregion ISerializable
    }
}
