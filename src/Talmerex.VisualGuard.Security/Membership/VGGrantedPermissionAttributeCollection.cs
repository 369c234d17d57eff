using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Implementation of a collection of <see cref="VGGrantedPermissionAttribute"/>.
    /// </summary>
    public class VGGrantedPermissionAttributeCollection : IEnumerable<VGGrantedPermissionAttribute>
    {
        List<VGGrantedPermissionAttribute> _attributs;

        /// <summary>
        /// Keeps the list that was passed in rather than a copy, so later changes to that list show
        /// up here.
        /// </summary>
        internal VGGrantedPermissionAttributeCollection(List<VGGrantedPermissionAttribute> attributs)
        {
            _attributs = attributs;
        }

        /// <summary>
        /// Retrieve a granted permission attribute by index.
        /// </summary>
        /// <param name="indexOfAttribut">The index of the attribute to retrieve.</param>
        /// <returns>The attribute at the specified index.</returns>
        public VGGrantedPermissionAttribute this[int indexOfAttribut]
        {
            get
            {
                return _attributs[indexOfAttribut];
            }
        }

        /// <summary>
        /// Retrieve a granted permission attribute by name.
        /// </summary>
        /// <param name="nameOfAttribut">The name of the attribute to retrieve.</param>
        /// <returns>The attribute with the specified name, or null if none is found.</returns>
        public VGGrantedPermissionAttribute this[String nameOfAttribut]
        {
            get
            {
                // A null or empty name returns null without searching the list.
                if (String.IsNullOrEmpty(nameOfAttribut))
                {
                    return null;
                }
                // Uses exact, case-sensitive comparison and returns the first match. An attribute
                // whose Name is null would throw here.
                return _attributs.Find((VGGrantedPermissionAttribute attribut) => { return attribut.Name.Equals(nameOfAttribut); });

            }
        }
        /// <summary>
        /// Retrieve a granted permission attribute by id.
        /// </summary>
        /// <param name="idOfAttribut">The id of the attribute to retrieve.</param>
        /// <returns>The attribute with the specified id, or null if none is found.</returns>
        public VGGrantedPermissionAttribute this[Guid idOfAttribut]
        {
            get
            {
                // Returns the first attribute with this Id, or null if none matches.
                return _attributs.Find((VGGrantedPermissionAttribute attribut) => { return attribut.Id == idOfAttribut; });
                
            }
        }

        /// <summary>
        /// Gets the number of items in this collection.
        /// </summary>
        /// <value>An int containing the count of attributes.</value>
        /// <returns>An int containing the count of attributes.</returns>
        public int Count
        {
            get
            {
                return _attributs.Count;
            }
        }

        /// <summary>
        /// Returns a strongly-typed IEnumerator interface for this Collection.
        /// </summary>
        /// <returns>An IEnumerator interface for this Collection.</returns>
        public IEnumerator<VGGrantedPermissionAttribute> GetEnumerator()
        {
            return this._attributs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._attributs.GetEnumerator();
        }

    }
}
