/*
 * Keeps VGRole instances in a List and adds role-specific access. It rejects null on Add, finds
 * and removes roles by their RepositoryId, and builds sorted copies with a VGRoleComparer. Because
 * the class re-lists ICollection<VGRole>, calls through that interface reach the Add and Count
 * declared here. Calls typed as List<VGRole> reach the base members. Lookups by id scan the list
 * and stop at the first match.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
    [DebuggerDisplay("Count={Count}")]
    public sealed class VGRoleCollection:List<VGRole>,ICollection<VGRole>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the VGRoleCollection class.
        /// </summary>
        public VGRoleCollection()
            : base()
        {

        }

        private VGRoleCollection(IEnumerable<VGRole> roles)
            : base(roles)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Add a <see cref="VGRole"/> to this collection.
        /// </summary>
        /// <exception cref="ArgumentNullException">if the given role is null.</exception>
        public void Add(VGRole role)
        {
            // Uses VGRole's overloaded ==, which checks for null by reference, so a null role is
            // rejected before any RoleId is read.
            if (role == null)
            {
                throw new ArgumentNullException("role");
            }
            base.Add(role);
        }

        public void Remove(Guid id)
        {
            VGRole roleRemove = null;
            foreach (VGRole role in this)
            {
                if (role.RepositoryId == id)
                {
                    roleRemove = role;
                    break;
                }
            }
            // The removal happens after the loop because changing the list inside foreach would
            // make the enumerator throw. An id that matches no role is silently ignored.
            if (roleRemove != null)
            {
                base.Remove(roleRemove);
            }
        }

        /// <summary>
        /// Prevent any change on the collection and on this item
        /// </summary>
        /// <exception cref="InvalidOperationException"> </exception>
        [Obsolete("This method return a exception",true)]
        public void SetReadOnly()
        {
            throw new InvalidOperationException("This function is not supported now");
        }

        #endregion

        #region ICollection members

        [Obsolete("This method return a exception", true)]
        private void CopyTo(Array array, int index)
        {
            throw new InvalidOperationException("This function is not supported now");
        }

        public int Count
        {
            get
            {
                return base.Count;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public VGRole this[Guid id]
        {
            get
            {
                foreach (VGRole role in this)
                {
                    if (role.RepositoryId==id)
                    {
                        return role;
                    }
                }
                // A missing id throws rather than returning null, so a caller that is unsure
                // whether a role is present should check before using the indexer.
                throw new VGItemNotFoundException("No found role id in current list");                
            }
        }

        /// <summary>
        /// This indexer is read-only and hides the settable List indexer, so assignments through a
        /// VGRoleCollection reference don't compile. A bad index still throws
        /// ArgumentOutOfRangeException from the base.
        /// </summary>
        public new VGRole this[int index]
        {
            get 
            {
                return base[index];
            }
        }

        /// <summary>
        /// Returns the collection itself as the lock object.
        /// </summary>
        public object SyncRoot
        {
            get 
            {
                return this;
            }
        }

        #endregion

        #region Sort/Filter functions

        public VGRoleCollection GetSortedList(VGRoleComparer comparer)
        {
            VGArgumentValidation.CheckForNullReference(comparer, "comparer");

            // Sorts a new collection holding the same role references, so this collection keeps
            // its order.
            VGRoleCollection sortedList = new VGRoleCollection(this);
            sortedList.Sort(comparer);

            return sortedList;
        }
        #endregion
        }

}
