using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class represent a collection of attribute
    /// </summary>
    public sealed class VGPermissionAttributeCollection : IEnumerable<VGPermissionAttribute>, ICloneable
    {
        #region Internal Members

        /// <summary>
        /// Constructor
        /// </summary>
        internal VGPermissionAttributeCollection(List<VGPermissionAttribute> attributes)
        {
            // The list is taken as given, not copied. Changes made through the internal add and
            // remove methods also change the caller's list.
            _attributes = attributes;
        }

        internal VGIPermissionAttribute[] GetAllInternal()
        {
            List<VGIPermissionAttribute> lstAttributes = new List<VGIPermissionAttribute>();
            foreach (VGPermissionAttribute attribut in _attributes)
            {
                // Hands out the shared inner objects, not clones.
                lstAttributes.Add((VGIPermissionAttribute)attribut.AttributOrign);
            }
            return lstAttributes.ToArray();
        }

        /// <summary>
        /// Removes a permission attribut from the collection
        /// </summary>
        /// <param name="attribut">Permission attribut to remove</param>
        internal void RemoveAttribut(VGPermissionAttribute attribut)
        {
            VGPermissionAttribute toRemove = _attributes.Find(
                delegate(VGPermissionAttribute attributTmp)
                {
                    // Attributes are matched by Id, not by reference. Only the first match is
                    // removed, and an Id that is not present is ignored.
                    return attributTmp.Id == attribut.Id;
                });
            if (toRemove != null)
            {
                this._attributes.Remove(toRemove);
            }
        }

        /// <summary>
        /// Adds a permission attribut to the collection
        /// </summary>
        /// <param name="attribut">Permission attribut to add</param>
        internal void AddAttribute(VGPermissionAttribute attribut)
        {
            // Duplicates are not checked, so the same name or Id can appear more than once.
            this._attributes.Add(attribut);
        }

        #region Private Members

        private List<VGPermissionAttribute> _attributes = new List<VGPermissionAttribute>();

        #endregion

        #endregion


        #region Publics Members

        /// <summary>
        /// Gets number of items in this list
        /// </summary>
        public int Count
        {
            get
            {
                return _attributes.Count;
            }
        }

        /// <summary>
        /// Gets item by index
        /// </summary>
        public VGPermissionAttribute this[int indexOfAttribut]
        {
            get
            {
                return _attributes[indexOfAttribut];
            }
        }

        /// <summary>
        /// Gets item by its name
        /// </summary>
        public VGPermissionAttribute this[string nameOfAttribut]
        {
            get
            {
                // A null or empty name returns null rather than throwing.
                if (string.IsNullOrEmpty(nameOfAttribut))
                {
                    return null;
                }
                else
                return _attributes.Find(
                    delegate(VGPermissionAttribute attribut)
                    {
                        // The name comparison is ordinal and case-sensitive, and the first match
                        // wins. An attribute whose Name is null would throw here.
                        return attribut.Name.Equals(nameOfAttribut);
                    });
            }
        }

        /// <summary>
        /// Gets item by its id
        /// </summary>
        public VGPermissionAttribute this[Guid idOfAttribut]
        {
            get
            {
                return _attributes.Find(
                    delegate(VGPermissionAttribute attribut)
                    {
                        return attribut.Id == idOfAttribut;
                    });
            }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones a collection
        /// </summary>
        /// <returns>A clone copy of collection</returns>
        public object Clone()
        {
            // A deep copy: each attribute is cloned, so the copy and the original share no inner
            // objects.
            var attrs = new List<VGPermissionAttribute>();
            foreach (VGPermissionAttribute attrOrig in this._attributes)
            {
                attrs.Add(attrOrig.Clone() as VGPermissionAttribute);
            }
            return new VGPermissionAttributeCollection(attrs);
        }

        #endregion

        #region IEnumerable<VGPermissionAttribute> Members

        /// <summary>
        /// Gets IEnumerator<VGPermissionAttribute> interface on this collection.
        /// </summary>
        /// <returns>IEnumerator<VGPermissionAttribute> of this collection under foreach statement.</returns>
        public IEnumerator<VGPermissionAttribute> GetEnumerator()
        {
            return _attributes.GetEnumerator();
        }
        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Gets IEnumerator interface on this collection.
        /// </summary>
        /// <returns>IEnumerator of this collection under foreach statement.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _attributes.GetEnumerator();
        }
        #endregion
    }
}
