using System;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Membership
{
    public sealed partial class VGPermissionAttributeCollection
    {
        /// <summary>True when an attribute of the collection has this id.</summary>
        public bool Contains(Guid idOfAttribut)
        {
            return this[idOfAttribut] != null;
        }

        /// <summary>Attribute of the given id, or null.</summary>
        public VGIPermissionAttribute GetAttributeById(Guid idOfAttribut)
        {
            return this[idOfAttribut];
        }

        /// <summary>Attribute of the given name, or null.</summary>
        public VGIPermissionAttribute GetAttributeByName(string nameOfAttribut)
        {
            return this[nameOfAttribut];
        }

        /// <summary>Every attribute of the collection.</summary>
        public VGIPermissionAttribute[] GetAllAttributes()
        {
            return GetAllInternal();
        }
    }
}
