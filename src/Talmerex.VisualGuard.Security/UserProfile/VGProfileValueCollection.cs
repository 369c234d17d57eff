using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// Represents the collection of VGProfileValue.
    /// </summary>
    [Serializable]
    public sealed class VGProfileValueCollection : IEnumerable<VGProfileValue>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGProfileValueCollection"/> class.
        /// </summary>
        /// <param name="profileValues">The profile values.</param>
        internal VGProfileValueCollection(List<VGProfileValue> profileValues)
            : this()
        {
            _profileValues = profileValues;
        }
        List<VGProfileValue> _profileValues = new List<VGProfileValue>();


        /// <summary>
        /// Initializes a new instance of the <see cref="VGProfileValueCollection"/> class.
        /// </summary>
        internal VGProfileValueCollection()
            : base()
        {
            // Group selection drives every lookup below; an empty list means no contextual group.
            ContextualGroupSeleted = new List<Guid>();
        }
        internal List<Guid> ContextualGroupSeleted { get; set; }



        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified group.
        /// </summary>
        /// <value>The group.</value>
        internal VGProfileValue this[VGGroup group, String propertyAttributeName]
        {
            get
            {
                return this.GetValue(group.Id, propertyAttributeName);
            }
        }

        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified group.
        /// </summary>
        /// <value>The group.</value>
        internal VGProfileValue this[VGContextualGroup group, String propertyAttributeName]
        {
            get
            {
                return this.GetValue(group.Id, propertyAttributeName);
            }
        }

        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified group.
        /// </summary>
        /// <value>The group.</value>
        internal VGProfileValue this[VGGroup group, Guid propertyAttributeId]
        {
            get
            {
                return this.GetValue(group.Id, propertyAttributeId);
            }
        }

        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified group.
        /// </summary>
        /// <value>The group.</value>
        internal VGProfileValue this[VGContextualGroup group, Guid propertyAttributeId]
        {
            get
            {
                return this.GetValue(group.Id, propertyAttributeId);
            }
        }

        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified property name.
        /// </summary>
        /// <value>The property name.</value>
        internal VGProfileValue this[String propertyAttributeName]
        {
            get
            {
                // With exactly one selected contextual group, lookups use it; with zero or
                // several, they use the user-wide value (Guid.Empty).
                if (ContextualGroupSeleted.Count == 1)
                {
                    return this.GetValue(ContextualGroupSeleted[0], propertyAttributeName);

                }
                else
                {
                    return this.GetValue(Guid.Empty, propertyAttributeName);
                }

            }

        }

        /// <summary>
        /// Gets the <see cref="VGProfileValue"/> with the specified property id.
        /// </summary>
        /// <value>The property id.</value>
        internal VGProfileValue this[Guid propertyAttributeId]
        {
            get
            {
                if (ContextualGroupSeleted.Count == 1)
                {
                    return this.GetValue(ContextualGroupSeleted[0], propertyAttributeId);
                }
                else
                {
                    return this.GetValue(Guid.Empty, propertyAttributeId);
                }

            }

        }

        /// <summary>
        /// Throws instead of returning null when nothing matches; a group-specific value wins, and
        /// otherwise the user-wide value is returned.
        /// </summary>
        internal VGProfileValue GetValue(Guid groupId, String propertyAttributeName)
        {
            // Only an empty group id is replaced; Contains below applies the same rule.
            if (ContextualGroupSeleted.Count == 1 && groupId == Guid.Empty)
            {
                groupId = ContextualGroupSeleted[0];
            }
            // Contains and the Find look at the same group id, so the Find matches whenever
            // Contains passes.
            if (this.Contains(groupId, propertyAttributeName))
            {
                if (_profileValues.Count > 0)
                {
                    // Names match ignoring case; a value with a null PropertyName makes this throw
                    // NullReferenceException.
                    var value = _profileValues.Find(x => x.PropertyName.Equals(propertyAttributeName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == groupId);
                    if (value == null)
                    {
                        value = _profileValues.Find(x => x.PropertyName.Equals(propertyAttributeName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == Guid.Empty);
                    }
                    return value;
                }


            }
            throw new VGInvalidOperationException("could not find requested profileValue");
        }

        internal VGProfileValue GetValue(Guid groupId, Guid propertyAttributeId)
        {
            if (ContextualGroupSeleted.Count == 1 && groupId == Guid.Empty)
            {
                groupId = ContextualGroupSeleted[0];
            }
            if (this.Contains(groupId, propertyAttributeId))
            {
                if (_profileValues.Count > 0)
                {
                    var value = _profileValues.Find(x => x.PropertyAttributeId == propertyAttributeId && x.GroupId == groupId);
                    // Falls back to the user-wide value when the group has no value of its own.
                    if (value == null) { value = _profileValues.Find(x => x.PropertyAttributeId == propertyAttributeId && x.GroupId == Guid.Empty); }
                    return value;
                }
            }

            throw new VGInvalidOperationException("could not find requested profileValue");
        }

        /// <summary>
        /// Ignores the contextual group selection and returns only the user-wide value.
        /// </summary>
        internal VGProfileValue GetDefaultValue(System.Guid propertyAttributeId)
        {
            if (_profileValues.Count > 0)
            {
                var value = _profileValues.Find(x => x.PropertyAttributeId == propertyAttributeId && x.GroupId == Guid.Empty);
                if (value != null) return value;
            }

            throw new VGInvalidOperationException("could not find requested profileValue");
        }

        internal VGProfileValue GetDefaultValue(String propertyAttributeName)
        {
            if (_profileValues.Count > 0)
            {
                var value = _profileValues.Find(x => x.PropertyName.Equals(propertyAttributeName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == Guid.Empty);
                if (value != null) return value;
            }

            throw new VGInvalidOperationException("could not find requested profileValue");
        }
        /// <summary>
        /// Adds the item into the collection and marks it as changed.
        /// </summary>
        /// <param name="profileValue">The profile value.</param>
        internal void Add(VGProfileValue profileValue)
        {
            _profileValues.Add(profileValue);
            // Every added value is marked changed, including one added through Set.
            profileValue.IsChanged = true;
        }

        /// <summary>
        /// Removes the specified profile value.
        /// </summary>
        /// <param name="profileValue">The profile value.</param>
        internal void Remove(VGProfileValue profileValue)
        {
            if (_profileValues.Contains(profileValue)) _profileValues.Remove(profileValue);
        }

        /// <summary>
        /// Replacement is keyed on attribute id plus group id, so each group keeps its own value
        /// for an attribute.
        /// </summary>
        internal void Set(VGProfileValue newProfileValue)
        {
            var profileValue = _profileValues.Find(x => x.PropertyAttributeId == newProfileValue.PropertyAttributeId && x.GroupId == newProfileValue.GroupId);
            if (profileValue != null)
            {
                _profileValues.Remove(profileValue);
            }
            this.Add(newProfileValue);
        }

        /// <summary>
        /// Determines whether the collection contains the specified group id and property name.
        /// </summary>
        /// <param name="groupid">The groupid.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>
        /// 	<c>true</c> if the collection contains the specified group id; otherwise, <c>false</c>.
        /// </returns>
        internal Boolean Contains(Guid groupid, String propertyName)
        {
            VGArgumentValidation.CheckForNullReference(propertyName, "propertyName");
            VGArgumentValidation.CheckForNullReference(groupid, "groupid");
            // With a contextual group selected, a user-wide value also counts as a match; without
            // one, only an exact group match counts.
            if (ContextualGroupSeleted.Count > 0)
            {
                if (ContextualGroupSeleted.Count == 1 && groupid == Guid.Empty)
                {
                    // With one selected group, an empty groupid argument is replaced by that
                    // group.
                    groupid = ContextualGroupSeleted[0];
                }
                // Returns false for an empty collection instead of throwing.
                if (_profileValues.Count > 0)
                {
                    bool isContain = _profileValues.Exists(x => x.PropertyName.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == groupid);
                    if (!isContain)
                    {
                        isContain = _profileValues.Exists(x => x.PropertyName.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == Guid.Empty);
                    }
                    return isContain;
                }

            }
            else
            {
                // With no selection, Guid.Empty matches only values stored as user-wide.
                if (_profileValues.Count > 0)
                {
                    return _profileValues.Exists(x => x.PropertyName.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase) && x.GroupId == groupid);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the collection contains the specified group id and property name id.
        /// </summary>
        /// <param name="groupid">The groupid.</param>
        /// <param name="propertyId">The property id.</param>
        /// <returns>
        /// 	<c>true</c> if the collection contains the specified group id; otherwise, <c>false</c>.
        /// </returns>
        internal Boolean Contains(Guid groupid, Guid propertyId)
        {
            VGArgumentValidation.CheckForNullReference(propertyId, "propertyId");
            VGArgumentValidation.CheckForNullReference(groupid, "groupid");
            // Same rules as the name overload, matched by attribute id.
            if (ContextualGroupSeleted.Count > 0)
            {
                if (ContextualGroupSeleted.Count == 1 && groupid == Guid.Empty)
                {
                    groupid = ContextualGroupSeleted[0];
                }
                if (_profileValues.Count > 0)
                {
                    bool isContain = _profileValues.Exists(x => x.PropertyAttributeId == propertyId && x.GroupId == groupid);
                    if (!isContain)
                    {
                        isContain = _profileValues.Exists(x => x.PropertyAttributeId == propertyId && x.GroupId == Guid.Empty);
                    }
                    return isContain;
                }

            }
            else
            {
                if (_profileValues.Count > 0)
                {
                    return _profileValues.Exists(x => x.PropertyAttributeId == propertyId && x.GroupId == groupid);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the collection contains the specified property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>
        /// 	<c>true</c> if the collection contains the specified property name; otherwise, <c>false</c>.
        /// </returns>
        internal Boolean Contains(String propertyName)
        {
            // Guid.Empty means the user-wide value unless one contextual group is selected.
            return this.Contains(Guid.Empty, propertyName);
        }

        /// <summary>
        /// Determines whether the collection contains the specified property id.
        /// </summary>
        /// <param name="propertyId">The id of the property.</param>
        /// <returns>
        /// 	<c>true</c> if the collection contains the specified id; otherwise, <c>false</c>.
        /// </returns>
        internal Boolean Contains(Guid propertyId)
        {
            return this.Contains(Guid.Empty, propertyId);
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        internal int Count
        {
            get { return _profileValues.Count; }
        }

        /// <summary>
        /// Gets an enumerator to browse the specified collection.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public IEnumerator<VGProfileValue> GetEnumerator()
        {
            return _profileValues.GetEnumerator();
        }

        /// <summary>
        /// Gets an enumerator to browse the specified collection.
        /// </summary>
        /// <returns>IEnumerator</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _profileValues.GetEnumerator();
        }

        internal List<VGProfileValue> ToList()
        {
            // A copy, so adding to or removing from the returned list leaves the collection
            // unchanged.
            return new List<VGProfileValue>(_profileValues);
        }

        internal List<VGProfileValue> FindAll(Predicate<VGProfileValue> match)
        {
            // The returned list is new, but its items are the same instances held by the
            // collection.
            return _profileValues.FindAll(match);
        }

        internal VGProfileValue Find(Predicate<VGProfileValue> match)
        {
            return _profileValues.Find(match);
        }
    }
}
