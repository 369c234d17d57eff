/*
 * Serializable data holders that map module profile attributes to VisualGuard profile attributes
 * and carry profile values during synchronization. VGModuleMappedProfileInformation persists its
 * five fields through a VGSerializationVersionning helper. GetObjectData writes named values into
 * the helper and then into SerializationInfo, and the deserialization constructor reads the same
 * names back, so the keys must stay identical on both sides. VGModuleProfileSyncValueCollection is
 * a list of VGModuleProfileSyncValue items capped at a size fixed when it is built, and it looks
 * items up by PropertyId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.Profile
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGModuleMappedProfileInformation : ISerializable
    {
        /// <summary>
        /// Each new instance gets a fresh random Id, and the deserialization constructor overwrites
        /// it with the stored one.
        /// </summary>
        Guid id = Guid.NewGuid();
        Guid moduleId;
        Guid moduleProfileAttributeId;
        Guid vgProfileAttributeId;
        DateTime lastModification;

        /// <summary>
        /// Excluded from default field serialization; it is only a staging area for the named
        /// values exchanged by GetObjectData and the deserialization constructor.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        public VGModuleMappedProfileInformation()
        {
        }

        /// <summary>
        /// Called by the formatter on deserialization: it wraps info in a new helper and reads each
        /// property back by the key GetObjectData wrote, so renaming a key on one side breaks
        /// round-tripping.
        /// </summary>
        public VGModuleMappedProfileInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            Id = _serializationValues.GetValue<Guid>("Id");
            ModuleId = _serializationValues.GetValue<Guid>("ModuleId");
            ModuleProfileAttributeId = _serializationValues.GetValue<Guid>("ModuleProfileAttributeId");
            VGProfileAttributeId = _serializationValues.GetValue<Guid>("VGProfileAttributeId");
            LastModification = _serializationValues.GetValue<DateTime>("LastModification");
        }

        #region Custom serialization

        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are staged in the helper first and reach info only when LoadSerializationInfo
            // runs on the last line, so any new field must be set before that call.
            _serializationValues.SetValue<Guid>("Id", Id);
            _serializationValues.SetValue<Guid>("ModuleId", ModuleId);
            _serializationValues.SetValue<Guid>("ModuleProfileAttributeId", ModuleProfileAttributeId);
            _serializationValues.SetValue<Guid>("VGProfileAttributeId", VGProfileAttributeId);
            _serializationValues.SetValue<DateTime>("LastModification", LastModification);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region Fields

        public Guid Id { get { return id; } set { id = value; } }
        public Guid ModuleId { get { return moduleId; } set { moduleId = value; } }
        public Guid ModuleProfileAttributeId { get { return moduleProfileAttributeId; } set { moduleProfileAttributeId = value; } }
        public Guid VGProfileAttributeId { get { return vgProfileAttributeId; } set { vgProfileAttributeId = value; } }
        public DateTime LastModification { get { return lastModification; } set { lastModification = value; } }

        #endregion

        #region ICloneable Membres

        /// <summary>
        /// Shallow copy: the Guid and DateTime fields are copied, but the clone shares the same
        /// _serializationValues instance as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
    /// <summary>
    /// Internal carrier that pairs a module profile attribute with the VG profile attribute id, its
    /// value and the IsVGToADSync flag.
    /// </summary>
    [Serializable]
    sealed class VGModuleProfileSyncContainer
    {
        public VGIdentityModuleProfileAttribute ModuleProfileAttribute { get; set; }
        internal Guid VGProfileAttributeId { get; set; }

        internal bool IsVGToADSync { get; set; }

        internal object PropertyValue { get; set; }

        public VGModuleProfileSyncContainer() { }
    }

    /// <summary>
    /// Public form of a synchronized profile value; collections identify it by PropertyId.
    /// </summary>
    [Serializable]
    public sealed class VGModuleProfileSyncValue
    {
        public Guid VGProfileAttributeId { get; internal set; }

        public Guid PropertyId { get; set; }
        public string PropertyName { get; set; }

        private object _propertyValue = null;
        public object PropertyValue
        {
            get { return _propertyValue; }
            set
            {
                // The == comparison on object is by reference, so assigning an equal but
                // separately boxed value (5 after 5) still marks the value as changed, while
                // assigning the same reference again does not.
                if (_propertyValue == value) return;

                _propertyValue = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Becomes true on the first assignment that passes the reference check; nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool IsChanged { get; internal set; }

        internal Guid ProfileValueId { get; set; }
        internal bool IsVGToADSync { get; set; }

        public VGModuleProfileSyncValue() { }
    }

    /// <summary>
    /// Holds at most the number of items given to the constructor, and matches items by PropertyId
    /// rather than by value.
    /// </summary>
    [Serializable]
    public sealed class VGModuleProfileSyncValueCollection
        : System.Collections.IEnumerable
    {
        /// <summary>
        /// The item most recently created by Add(Guid); no other member of this class reads it.
        /// </summary>
        private VGModuleProfileSyncValue _vgModuleProfileSyncValue;
        private int _count;
        /// <summary>
        /// Replaced in the constructor by a list whose capacity is the requested size, and that
        /// capacity becomes the collection's item limit.
        /// </summary>
        private List<VGModuleProfileSyncValue> _contents = new List<VGModuleProfileSyncValue>(0);

        internal VGModuleProfileSyncValueCollection(int size)
        {
            _count = 0;
            _contents = new List<VGModuleProfileSyncValue>(size);
        }

        internal void Add(VGModuleProfileSyncValue value)
        {
            VGArgumentValidation.CheckForNullReference(value, "value");

            // new List<T>(size) has a Capacity of exactly size, so with size 3 the fourth Add
            // throws, and with size 0 every Add throws; _count mirrors the list count because
            // items are only ever added.
            if (_count < _contents.Capacity)
            {
                _contents.Add(value);
                _count++;
            }
            else
                throw new Exception("Not allowed to add more items.");
        }

        /// <summary>
        /// Creates a value with only PropertyId set; PropertyValue stays null and IsChanged stays
        /// false.
        /// </summary>
        internal void Add(Guid moduleProfileAttributeId)
        {
            if (_count < _contents.Capacity)
            {
                _vgModuleProfileSyncValue = new VGModuleProfileSyncValue();
                _vgModuleProfileSyncValue.PropertyId = moduleProfileAttributeId;

                _contents.Add(_vgModuleProfileSyncValue);
                _count++;
            }
            else
                throw new Exception("Not allowed to add more items.");
        }

        public bool Contains(VGModuleProfileSyncValue vgModuleProfileSyncValue)
        {
            VGArgumentValidation.CheckForNullReference(vgModuleProfileSyncValue, "vgModuleProfileSyncValue");

            // Membership first uses the list's own equality; if that fails, any item with the same
            // PropertyId counts as contained, so a different instance for the same property
            // returns true.
            if (!_contents.Contains(vgModuleProfileSyncValue))
            {
                return _contents.Exists(delegate(VGModuleProfileSyncValue value)
                {
                    return ((vgModuleProfileSyncValue.PropertyId == value.PropertyId));
                });
            }

            return true;
        }

        public bool Contains(Guid attributeId)
        {
            VGArgumentValidation.CheckForNullReference(attributeId, "attributeId");

            // Returns true when some item has the given PropertyId; Guid.Empty is matched like any
            // other id.
            VGModuleProfileSyncValue value = _contents.Find(delegate(VGModuleProfileSyncValue x)
                {
                    return x.PropertyId == attributeId;
                });

            if (value != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Positional access; an index outside 0..Count-1 throws ArgumentOutOfRangeException from
        /// the list.
        /// </summary>
        public VGModuleProfileSyncValue this[int index]
        {
            get
            {
                return (_contents[index]);
            }
        }

        /// <summary>
        /// Returns the first item with the given PropertyId, or null when none matches; when
        /// PropertyIds are duplicated, only the earliest added item is reachable here.
        /// </summary>
        public VGModuleProfileSyncValue this[Guid moduleProfileAttributeId]
        {
            get
            {
                if (_contents.Exists(delegate(VGModuleProfileSyncValue x)
                {
                    return x.PropertyId == moduleProfileAttributeId;
                }))
                    return _contents.Find(delegate(VGModuleProfileSyncValue x)
                    {
                        return x.PropertyId == moduleProfileAttributeId;
                    });
                else
                    return null;
            }
        }

        public int Count
        {
            get
            {
                return _contents.Count;
            }
        }

        /// <summary>
        /// Retrieves all the items from collection that match the specified criterias.
        /// </summary>
        /// <param name="match">The predicate representing the criteria</param>
        /// <returns></returns>
        public List<VGModuleProfileSyncValue> FindAll(Predicate<VGModuleProfileSyncValue> match)
        {
            // Returns a new list, so changing it neither adds to nor removes from this collection.
            return _contents.FindAll(match);
        }

        public VGModuleProfileSyncValue Find(Predicate<VGModuleProfileSyncValue> match)
        {
            return _contents.Find(match);
        }

        /// <summary>
        /// Enumerates the underlying list directly, yielding items in the order they were added.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return _contents.GetEnumerator();
        }
    }
}
