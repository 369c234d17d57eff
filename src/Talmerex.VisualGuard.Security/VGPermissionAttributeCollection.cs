/*
 * Read-only view over a fixed array of permission attributes. The indexers and the Contains
 * methods all go through two linear searches, one by Id and one by exact name. Both searches skip
 * null slots and return the first match. GetAllAttributes hands out a new array, GetAllInternal
 * the wrapped array itself, and Clone copies each attribute as well.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Attributes (arguments) of a permission as stored: wraps the array of the permission, so
    /// a change made through Value is seen by the permission. Looked up by position, name or id.
    /// The public API (Membership.VGPermissionAttributeCollection) wraps these objects.
    /// </summary>
    [Serializable]
    public sealed class VGPermissionAttributeCollection : IEnumerable<VGIPermissionAttribute>, ICloneable
    {
        /// <summary>
        /// Never null after construction, and its length is fixed, so Count never changes; single
        /// slots may still be null.
        /// </summary>
        private readonly VGIPermissionAttribute[] _attributes;

        /// <summary>
        /// The given array is kept, not copied, so later writes to its slots show through this
        /// collection; a null array becomes an empty one.
        /// </summary>
        public VGPermissionAttributeCollection(VGIPermissionAttribute[] attributes)
        {
            _attributes = attributes ?? new VGIPermissionAttribute[0];
        }

        public int Count
        {
            get { return _attributes.Length; }
        }

        /// <summary>
        /// An index outside 0..Count-1 throws from the array access.
        /// </summary>
        public VGIPermissionAttribute this[int index]
        {
            get { return _attributes[index]; }
        }

        /// <summary>Attribute of this name (case-sensitive), or null.</summary>
        public VGIPermissionAttribute this[string name]
        {
            get { return GetAttributeByName(name); }
        }

        /// <summary>Attribute of this id, or null.</summary>
        public VGIPermissionAttribute this[Guid id]
        {
            get { return GetAttributeById(id); }
        }

        public bool Contains(string name)
        {
            return GetAttributeByName(name) != null;
        }

        public bool Contains(Guid id)
        {
            return GetAttributeById(id) != null;
        }

        public VGIPermissionAttribute GetAttributeById(Guid id)
        {
            foreach (VGIPermissionAttribute attribute in _attributes)
            {
                // With duplicate ids the earliest slot wins, and looking up Guid.Empty matches the
                // first attribute whose Id is empty.
                if (attribute != null && attribute.Id == id)
                    return attribute;
            }
            return null;
        }

        public VGIPermissionAttribute GetAttributeByName(string name)
        {
            // A null or empty name finds nothing, so Contains returns false for it.
            if (string.IsNullOrEmpty(name))
                return null;
            foreach (VGIPermissionAttribute attribute in _attributes)
            {
                // Ordinal comparison, so "Mode" does not match "mode".
                if (attribute != null && string.Equals(attribute.Name, name, StringComparison.Ordinal))
                    return attribute;
            }
            return null;
        }

        public VGIPermissionAttribute[] GetAllAttributes()
        {
            // The array copy is shallow: swapping its slots leaves this collection alone, but the
            // attribute objects are shared.
            return (VGIPermissionAttribute[])_attributes.Clone();
        }

        /// <summary>
        /// Returns the wrapped array itself, so writes into it change this collection.
        /// </summary>
        internal VGIPermissionAttribute[] GetAllInternal()
        {
            return _attributes;
        }

        public IEnumerator<VGIPermissionAttribute> GetEnumerator()
        {
            // Null slots are enumerated as well, unlike in the searches above.
            return ((IEnumerable<VGIPermissionAttribute>)_attributes).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>Copy holding clones of the attributes.</summary>
        public object Clone()
        {
            VGIPermissionAttribute[] copy = new VGIPermissionAttribute[_attributes.Length];
            for (int i = 0; i < _attributes.Length; i++)
            {
                // Null slots stay null, and every other attribute is copied by its own Clone.
                copy[i] = _attributes[i] == null ? null : (VGIPermissionAttribute)_attributes[i].Clone();
            }
            return new VGPermissionAttributeCollection(copy);
        }
    }
}
