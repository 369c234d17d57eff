using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue
{
    /// <summary>
    /// define a collection of <see cref="VGCommonProfileValue"/>.
    /// </summary> 
    [Serializable()]
    public sealed class VGCommonProfileValueCollection : System.Collections.Generic.IEnumerable<VGCommonProfileValue>
    {
        // Store the common profile values.
        private System.Collections.Generic.List<VGCommonProfileValue> _profileValues = new System.Collections.Generic.List<VGCommonProfileValue>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="profileValues">Contains all <see cref="VGCommonProfileValue"/>s.</param>
        internal VGCommonProfileValueCollection(List<VGCommonProfileValue> profileValues)
        {
            // The list passed in is kept as is, not copied, so later changes made by the caller
            // show through this collection.
            this._profileValues = profileValues;

            // A null list becomes an empty one, so every other member can use the list without a
            // null check.
            if (this._profileValues == null)
            {
                this._profileValues = new List<VGCommonProfileValue>();
            }
        }

        /// <summary>
        /// Constructor. Create a collection containing no property values.
        /// </summary>
        internal VGCommonProfileValueCollection()
        {
            this._profileValues = new List<VGCommonProfileValue>();
        }

        /// <summary>
        /// Index getter by property attribute identifier.
        /// </summary>
        /// <param name="propertyAttributeName">Specifies the property attribute identifier.</param>
        /// <returns>The requested property attribute value.</returns>
        internal VGCommonProfileValue this[String propertyAttributeName]
        {
            get
            {
                // Names are matched ignoring case under the invariant culture, so "Email" and
                // "EMAIL" find the same value.
                if (Contains(propertyAttributeName))
                {

                    // When several values share a name in different cases, only the first one in
                    // list order is returned.
                    return _profileValues.Find(x => x.Name.Equals(propertyAttributeName, StringComparison.InvariantCultureIgnoreCase));
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Index getter by property attribute identifier.
        /// </summary>
        /// <param name="propertyAttributeId">Specifies the property identifier.</param>
        /// <returns>The requested property attribute value.</returns>
        internal VGCommonProfileValue this[Guid propertyAttributeId]
        {
            get
            {
                // An unknown identifier gives null rather than an exception.
                if (Contains(propertyAttributeId))
                {
                    return _profileValues.Find(x => x.ProfileAttributeId == propertyAttributeId);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        internal int Count
        {
            get
            {
                // This check never succeeds, because both constructors leave the list non-null.
                if (_profileValues == null)
                    return 0;
                else
                    return _profileValues.Count;
            }
        }

        /// <summary>
        /// Determines whether a property value with the specified name exists in the collection.
        /// </summary>
        /// <param name="propertyName">Specify the property name.</param>
        /// <returns>true if the profileValues contains an element named 
        /// propertyName; otherwise, false.</returns>
        internal Boolean Contains(String propertyName)
        {
            // A null name is rejected by the argument check, while an empty name is searched for
            // like any other.
            VGArgumentValidation.CheckForNullReference(propertyName, "propertyName");
            if (_profileValues.Count > 0)
            {
                // This throws if a stored value has a null Name, since Equals is called on that
                // name.
                return _profileValues.Exists(x => x.Name.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase));
            }
            else
                return false;
        }

        /// <summary>
        /// Determines whether a property value with the specified identifier exists in the collection.
        /// </summary>
        /// <param name="propertyId">Specify the property identifier.</param>
        /// <returns>true if the profileValues contains an element with 
        /// propertyId as identifier; otherwise, false.</returns>
        internal Boolean Contains(Guid propertyId)
        {
            if (_profileValues.Count > 0)
            {
                return _profileValues.Exists(x => x.ProfileAttributeId == propertyId);
            }
            else
                return false;
        }

        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that iterates over the collection.
        /// </summary>
        /// <returns>An enumerator that iterates over the collection.</returns>
        /// 
        public IEnumerator<VGCommonProfileValue> GetEnumerator()
        {
            return _profileValues.GetEnumerator();
        }

        #endregion
        #region Metodes internes
        /// <summary>
        /// Finds all items by specified predicate.
        /// </summary>
        /// <param name="match">The predicate to apply on each elements.</param>
        /// <returns>A list of the matching items.</returns>
        /// 
        internal List<VGCommonProfileValue> FindAll(Predicate<VGCommonProfileValue> match)
        {
            return _profileValues.FindAll(match);
        }

        /// <summary>
        /// Finds an item by specified predicate.
        /// </summary>
        /// <param name="match">The predicate to apply on each elements.</param>
        /// <returns>The first matching item, or null.</returns>
        /// 
        internal VGCommonProfileValue Find(Predicate<VGCommonProfileValue> match)
        {
            return _profileValues.Find(match);
        }

        #endregion
        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that iterates over the collection.
        /// </summary>
        /// <returns>An enumerator that iterates over the collection.</returns>
        /// 
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _profileValues.GetEnumerator();
        }

        /// <summary>
        /// Returns a copy of the profile values.
        /// </summary>
        /// <returns>A new list holding the profile values</returns>
        /// 
        internal List<VGCommonProfileValue> ToList()
        {
            // The new list is separate, so adding to or removing from it leaves the collection
            // alone, but the items themselves are shared.
            return new List<VGCommonProfileValue>(_profileValues);
        }

        #endregion

        #region Operations
        /// <summary>
        /// Adds a <see cref="VGCommonProfileValue"/> to the collection.
        /// </summary>
        /// <param name="profileValue">Specify the property value to add.</param>
        public void Add(VGCommonProfileValue profileValue)
        {
            // Duplicates are skipped using the element's own equality, which is not the name match
            // used by the indexers, so two values with the same name can both be stored.
            if (_profileValues.Contains(profileValue))
            {
                return;
            }
            else
                _profileValues.Add(profileValue);
        }
        internal void RemoveAll(Predicate<VGCommonProfileValue> match)
        {
            _profileValues.RemoveAll(match);
        }
        /// <summary>
        /// Removes a <see cref="VGCommonProfileValue"/> from the collection.
        /// </summary>
        /// <param name="profileValue">Specify the property value to remove.</param>
        public void Remove(VGCommonProfileValue profileValue)
        {
            // Removing a value that is not present does nothing and throws no error.
            if (_profileValues.Contains(profileValue))
            {
                _profileValues.Remove(profileValue);
            }
        }
        #endregion
    }
}
