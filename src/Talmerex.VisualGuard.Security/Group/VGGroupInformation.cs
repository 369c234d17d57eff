/*
 * Holds one group's data: name, id, description, member user names, role ids, parent, priority,
 * type, three free data strings, hierarchy code, friendly name and profile values. Serialization
 * goes through ISerializable. GetObjectData writes named values into a shared
 * VGSerializationVersionning instance, and the private constructor reads them back, using defaults
 * for keys that older payloads may lack. Role ids read during deserialization are held in a
 * temporary array until the OnDeserialized callback turns them into the list. UpdateData copies
 * part of another instance with the same id, Clone produces an instance with its own lists and
 * cloned profile values, and CleanUp removes duplicate users and role ids.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Security.Permissions;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;

namespace Talmerex.VisualGuard.Security.Group
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay("{Name} (id={Id})")]
    public class VGGroupInformation : VGINamedInformation, VGIInformation, ISerializable, VGIInformation2, ICloneable, Membership.VGIAuditInformation
    {
        private string _name;
        /// <summary>
        /// GetObjectData does not write this value, so it comes back null after serialization; only
        /// the keys written there survive.
        /// </summary>
        private object _dbTimeStamp;

        [NonSerialized]
        private bool _isBuiltIn = false;

        /// <summary>
        /// While this is null, NewRepositoryId falls back to the id string and
        /// IsRepositoryIdChanged reports false.
        /// </summary>
        [NonSerialized]
        private string _newRepositoryId = null;

        /// <summary>
        /// GetObjectData reuses this instance to collect values, so each SetValue call overwrites
        /// the key of the same name. Field initializers also run before the deserialization
        /// constructor, which then replaces this instance with one built from the incoming info.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Each new instance gets a fresh id; deserialization and the Id setter overwrite it.
        /// </summary>
        private Guid _id = Guid.NewGuid();

        private DateTime _timeStamp = DateTime.MinValue;

        private string _description = "";

        /// <summary>
        /// This is the older role list. It becomes null after deserialization when the payload has
        /// no roles key, and GetObjectData never writes that key, so callers must handle null here.
        /// </summary>
        private List<Guid> _roles = new List<Guid>();

        /// <summary>
        /// Holds the deserialized role ids only between the constructor and OnDeserializedMethod.
        /// Objects inside SerializationInfo may not be fully deserialized while the constructor
        /// runs, so the list is built once the whole graph is complete.
        /// </summary>
        private VGRoleId[] _vgRoleIdsTmp;

        private List<VGRoleId> _vgRoleIds = new List<VGRoleId>();

        private List<string> _users = new List<string>();

        private int _priority = 0;

        private Guid _parent = Guid.Empty;

        VGGroupType _vgGroupType = VGGroupType.Normal;

        private string _data1 = string.Empty;

        private string _data2 = string.Empty;

        private string _data3 = string.Empty;

        private string _hierarchyCode = string.Empty;

        private string _friendlyName = string.Empty;

        /// <summary>
        /// New instances default to true, but payloads without the isContextual key deserialize as
        /// false.
        /// </summary>
        private bool _isContextual = true;

        private bool _isMultiUserProfileSupported = false;

        private VGCommonProfileValueCollection _profileValueCollection = new VGCommonProfileValueCollection();

        /// <summary>
        /// Constructor
        /// </summary>
        public VGGroupInformation()
        {
        }

        /// <summary>
        /// The only way to set a group type other than Normal, because GroupType has no setter.
        /// </summary>
        internal VGGroupInformation(VGGroupType groupType)
        {
            _vgGroupType = groupType;
        }

        private VGGroupInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _name = _serializationValues.GetValue<string>("name");
            _id = _serializationValues.GetValue<Guid>("id");
            _timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            _description = _serializationValues.GetValue<string>("description");
            // The users key is required. The array is copied into a new list, and a null array
            // would make the List constructor throw ArgumentNullException.
            _users = new List<string>(_serializationValues.GetValue<string[]>("users"));
            _priority = _serializationValues.GetValue<int>("priority");
            _parent = _serializationValues.GetValue<Guid>("parent");
            _vgGroupType = _serializationValues.GetValue<VGGroupType>("vggrouptype");

            // The optional keys below are checked with ContainsKey first, so payloads written
            // before a key existed still load with defaults.
            if (_serializationValues.ContainsKey("roles"))
            {
                _roles = new List<Guid>(_serializationValues.GetValue<Guid[]>("roles"));
            }
            else
            {
                _roles = null;
            }

            if (_serializationValues.ContainsKey("data1"))
            {
                _data1 = _serializationValues.GetValue<string>("data1");

            }
            else
            {
                _data1 = string.Empty;
            }

            if (_serializationValues.ContainsKey("data2"))
            {
                _data2 = _serializationValues.GetValue<string>("data2");

            }
            else
            {
                _data2 = string.Empty;
            }

            if (_serializationValues.ContainsKey("data3"))
            {
                _data3 = _serializationValues.GetValue<string>("data3");

            }
            else
            {
                _data3 = string.Empty;
            }

            // There is no else branch because the field initializer has already set string.Empty
            // for this constructor too.
            if (_serializationValues.ContainsKey("hierarchyCode"))
            {
                _hierarchyCode = _serializationValues.GetValue<string>("hierarchyCode");
            }

            if (_serializationValues.ContainsKey("groupProfileValueCollection"))
            {
                _profileValueCollection = _serializationValues.GetValue<VGCommonProfileValueCollection>("groupProfileValueCollection");
            }
            else
            {
                _profileValueCollection = new VGCommonProfileValueCollection();
            }

            // The fallback uses _name, which is why the name has to be read before this point. For
            // example, a payload with name "Sales" and no friendlyName key gets a friendly name of
            // "Sales".
            if (_serializationValues.ContainsKey("friendlyName"))
            {
                _friendlyName = _serializationValues.GetValue<string>("friendlyName");

            }
            else
            {
                _friendlyName = _name;
            }

            if (_serializationValues.ContainsKey("isContextual"))
            {
                _isContextual = _serializationValues.GetValue<bool>("isContextual");

            }
            else
            {
                // for upgrade
                _isContextual = false;
            }

            if (_serializationValues.ContainsKey("isMultiUserProfileSupported"))
            {
                _isMultiUserProfileSupported = _serializationValues.GetValue<bool>("isMultiUserProfileSupported");

            }
            else
            {
                // for upgrade
                _isMultiUserProfileSupported = false;
            }

            // Starts empty, so a payload without vgRoleIds leaves an empty list rather than null
            // once OnDeserializedMethod runs.
            _vgRoleIds = new List<VGRoleId>();

            if (_serializationValues.ContainsKey("vgRoleIds"))
            {
                _vgRoleIdsTmp = _serializationValues.GetValue<VGRoleId[]>("vgRoleIds");
            }
        }

        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            // The array stays null when the vgRoleIds key was missing, and the empty list set by
            // the constructor is then kept.
            if (_vgRoleIdsTmp != null)
            {
                _vgRoleIds = new List<VGRoleId>(_vgRoleIdsTmp);
            }

            // Drops the temporary array so it doesn't hold the role ids after they are in the
            // list.
            _vgRoleIdsTmp = null;
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys and types written here must match those read in the deserialization
            // constructor. Users and role ids are written as arrays, and the constructor reads
            // them back as arrays.
            _serializationValues.SetValue<string>("name", _name);
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<DateTime>("timeStamp", _timeStamp);
            _serializationValues.SetValue<string>("description", _description);
            _serializationValues.SetValue<string[]>("users", _users.ToArray());
            _serializationValues.SetValue<int>("priority", _priority);
            _serializationValues.SetValue<Guid>("parent", _parent);
            _serializationValues.SetValue<VGGroupType>("vggrouptype", _vgGroupType);
            _serializationValues.SetValue<string>("data1", _data1);
            _serializationValues.SetValue<string>("data2", _data2);
            _serializationValues.SetValue<string>("data3", _data3);
            _serializationValues.SetValue<string>("hierarchyCode", _hierarchyCode);
            _serializationValues.SetValue<VGCommonProfileValueCollection>("groupProfileValueCollection", _profileValueCollection);
            _serializationValues.SetValue<string>("friendlyName", _friendlyName);
            _serializationValues.SetValue<bool>("isContextual", _isContextual);
            _serializationValues.SetValue<bool>("isMultiUserProfileSupported", _isMultiUserProfileSupported);
            _serializationValues.SetValue<VGRoleId[]>("vgRoleIds", _vgRoleIds.ToArray());

            _serializationValues.LoadSerializationInfo(info);
        }
        #region VGInformation Members

        /// <summary>
        /// Gets or sets the name property
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the id property
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion
        /// <summary>
        /// Gets or sets the roles property
        /// </summary>
        [Obsolete]
        public List<Guid> Roles
        {
            get { return _roles; }
            set { _roles = value; }
        }

        /// <summary>
        /// List of supported role ids.
        /// </summary>
        public List<VGRoleId> VGRoleIds
        {
            get { return _vgRoleIds; }
            set { _vgRoleIds = value; }
        }

        /// <summary>
        /// Gets or sets the users property
        /// </summary>
        public List<string> Users
        {
            get { return _users; }
            set { _users = value; }
        }

        /// <summary>
        /// Always derived from Id, so changing Id changes this value as well.
        /// </summary>
        public string RepositoryId
        {
            get
            {
                return Id.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the builtin property
        /// </summary>
        public bool IsBuiltIn
        {
            get { return _isBuiltIn; }
            set { _isBuiltIn = value; }
        }

        /// <summary>
        /// Gets or sets the timestamp property
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        /// <summary>
        /// Returns the id string unless _newRepositoryId has been set.
        /// </summary>
        public string NewRepositoryId
        {
            get
            {
                if (_newRepositoryId == null)
                    return Id.ToString();
                else
                    return _newRepositoryId;
            }
        }

        public bool IsRepositoryIdChanged
        {
            get
            {
                return _newRepositoryId != null;
            }
        }

        public object DBTimeStamp
        {
            get
            {
                return _dbTimeStamp;
            }
            set
            {
                _dbTimeStamp = value;
            }
        }


        /// <summary>
        /// Gets or sets the description property
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Written to and read from the hierarchyCode key; UpdateData does not copy it.
        /// </summary>
        internal string HierarchyCode
        {
            get { return _hierarchyCode; }
            set { _hierarchyCode = value; }
        }

        public Guid VGGroupParent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Gets or sets the priority property
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// Gets the group type
        /// </summary>
        public VGGroupType GroupType
        {
            // There is no setter, so the type is fixed when the object is constructed or
            // deserialized.
            get { return _vgGroupType; }
        }

        /// <summary>
        /// Gets or sets the data1 property
        /// </summary>
        public string Data1
        {
            get { return _data1; }
            set { _data1 = value; }
        }

        /// <summary>
        /// Gets or sets the data2 property
        /// </summary>
        public string Data2
        {
            get { return _data2; }
            set { _data2 = value; }
        }

        /// <summary>
        /// Gets or sets the data3 property
        /// </summary>
        public string Data3
        {
            get { return _data3; }
            set { _data3 = value; }
        }

        /// <summary>
        /// Only an instance with the same id can update this one, and the id check comes first. A
        /// foreign type with a different id therefore gets the first message. The lists are
        /// assigned by reference, so afterwards this object and data share the same Users, Roles
        /// and VGRoleIds lists. Priority, hierarchy code, profile values, friendly name, group type
        /// and the two flags are not copied.
        /// </summary>
        public void UpdateData(VGIInformation data)
        {
            if (!this.Id.Equals(data.Id))
                throw new VGInvalidOperationException("Can't update this Information");

            if (!(data is VGGroupInformation))
                throw new VGInvalidOperationException("This type is not supported");

            VGGroupInformation vgInformation = (VGGroupInformation)data;

            this.Name = vgInformation.Name;
            this.Description = vgInformation.Description;
            this.Roles = vgInformation.Roles;
            this.VGRoleIds = vgInformation.VGRoleIds;
            this.TimeStamp = vgInformation.TimeStamp;
            this.Users = vgInformation.Users;
            this.VGGroupParent = vgInformation.VGGroupParent;
            this.Data1 = vgInformation.Data1;
            this.Data2 = vgInformation.Data2;
            this.Data3 = vgInformation.Data3;
        }

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies every field, including the reference to _dbTimeStamp. The
            // lines below then give the copy its own lists and profile values, so editing them
            // doesn't affect the original.
            VGGroupInformation info = (VGGroupInformation)this.MemberwiseClone();

            // Roles can be null after deserialization, so it is guarded. VGRoleIds and Users are
            // not guarded, and a null in either would make the List constructor throw.
            if (this.Roles != null)
                info.Roles = new List<Guid>(this.Roles);

            info.VGRoleIds = new List<VGRoleId>(this.VGRoleIds);

            info.Users = new List<string>(this.Users);

            // Each profile value is cloned into a new collection rather than shared.
            info._profileValueCollection = new VGCommonProfileValueCollection();

            foreach (VGCommonProfileValue value in _profileValueCollection)
            {
                info._profileValueCollection.Add(value.Clone());
            }
            return info;
        }

        #endregion


        /// <summary>
        /// Outside the assembly only the reference can be read, but the collection it returns can
        /// still be modified in place.
        /// </summary>
        public VGCommonProfileValueCollection ProfileValueCollection
        {
            get
            {
                return _profileValueCollection;
            }
            internal set
            {
                _profileValueCollection = value;
            }
        }

        public string FriendlyName
        {
            get
            {
                return _friendlyName;
            }

            internal set
            {
                _friendlyName = value;
            }
        }

        /// <summary>
        /// Returns the same value as FriendlyName.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _friendlyName;
            }
        }

        public bool IsContextual
        {
            get
            {
                return _isContextual;
            }
            set
            {
                _isContextual = value;
            }
        }

        public bool IsMultiUserProfileSupported
        {
            get
            {
                return _isMultiUserProfileSupported;
            }

            set
            {
                _isMultiUserProfileSupported = value;
            }
        }

        /// <summary>
        /// Distinct keeps the first occurrence of each item in its original order; for example,
        /// users ["a","b","a"] become ["a","b"]. Role ids are compared with VGRoleId's default
        /// equality comparer. A null list, or one that is empty, is left as it is, because `?.Count
        /// &gt; 0` is false for null.
        /// </summary>
        internal void CleanUp()
        {
            try
            {
                if (this.Users?.Count > 0)
                {
                    this.Users = this.Users.Distinct().ToList();
                }

                if (this.VGRoleIds?.Count > 0)
                {
                    this.VGRoleIds = this.VGRoleIds.Distinct().ToList();
                }
            }
            catch(Exception ex)
            {
                // A failure is passed through VGTrace.TraceException, and the exception it returns
                // is the one thrown.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Marked serializable because the value is stored under the vggrouptype key. Normal is the
        /// value the public constructor leaves.
        /// </summary>
        [Serializable]
        public enum VGGroupType
        {
            Normal,
            AllUsers
        }
    }
}
