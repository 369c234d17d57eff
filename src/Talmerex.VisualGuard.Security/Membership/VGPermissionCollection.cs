using System;
using System.Collections;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// This collection of permissions.
	/// Not immutable, not synchronized
	/// </summary>
    [Serializable]
	public sealed class VGPermissionCollection : IEnumerable<VGPermission>
	{
		#region Constructors

		/// <summary>
		/// Internal constructor, so only this assembly creates collections and fills them through
		/// Permissions.
		/// </summary>
		internal VGPermissionCollection()
		{
		}

		#endregion

		#region Internals Members

		internal List<VGPermission> Permissions
		{
			// Exposes the backing list itself. Internal callers add to and remove from it
			// directly.
			get { return _perms; }
		}

		#endregion

        #region IEnumerable<PermissionAuthorization> Members

        /// <summary>
        /// Gets a specific element in the collection
        /// </summary>
        public VGPermission this[int index]
        {
            get { return _perms[index]; }
        }

        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        public int Count
        {
            get { return _perms.Count; }
        }

        /// <summary>
        /// Gets IEnumerator interface on this collection.
        /// </summary>
        /// <returns>IEnumerator of this collection under foreach statement.</returns>
        public IEnumerator GetEnumerator()
        {
            return _perms.GetEnumerator();
        }

		/// <summary>
		/// Gets IEnumerator<VGPermission> interface on this collection.
		/// </summary>
		/// <returns>IEnumerator<VGPermission> of this collection under foreach statement.</returns>
		IEnumerator<VGPermission> IEnumerable<VGPermission>.GetEnumerator()
		{
			return _perms.GetEnumerator();
		}

        #endregion
		
		#region Public Members

        /// <summary>
        /// Sorts the items inside the collection.
		/// 
        /// This is done according to a comparator defined by the user.
        /// The items must be VGIMembershipObject items, and have different name (case insensitive).
        /// </summary>
        /// <param name="comparator">Any method with the correct signature.
		/// It is meant to sort VGIMembershipObjects. It is used like following :
		/// For two arbitrary permissions X and Y
		///		- returns a negative value if X Smaller Than Y
		///		- returns zero if X is Equal To Y
		///		- returns positive value if X Greater Than Y
		/// (VGCaseSensitiveVGMembershipObjectComparator wraps this idea)
        /// </param>
        public void Sort(Comparison<VGPermission> comparator)
        {
            VGArgumentValidation.CheckForNullReference(comparator, "comparator");
            // List.Sort is not stable, so permissions that compare equal can end up in any order.
            _perms.Sort(comparator);
        }

		/// <summary>
		/// Checks whether the current Collection contains the item specified as parameter.
		/// </summary>
		/// <param name="permission">Permission object that needs to be verified.</param>
		/// <returns>Returns true, if the current Collection contains the item, else false.</returns>
		public bool Contains(VGPermission permission)
		{
			// A null permission throws. The parameter name reported in that error is
			// "permissionSet".
			VGArgumentValidation.CheckForNullReference(permission, "permissionSet");

			// The reference or Equals match is tried first. The fallback below also treats a
			// different wrapper with the same Id as contained.
			if (_perms.Contains(permission)) return true;

			// Else, manually find an element in collection.
			return _perms.Exists(delegate(VGPermission permTmp)
			{
				return permission.Id == permTmp.Id;
			});
		}
        #endregion

        #region Private members

		private List<VGPermission>	_perms = new List<VGPermission>();

        #endregion
	}
}
