using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Represents a collection of membership user
    /// </summary>
    [DebuggerDisplay("Count={Count}")]
    public sealed class VGMembershipUserCollection : List<VGMembershipUser>, ICollection<VGMembershipUser>, IEnumerable<VGMembershipUser>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGMembershipUserCollection"/> class.
        /// </summary>
        public VGMembershipUserCollection()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMembershipUserCollection"/> class.
        /// </summary>
        /// <param name="capacity">The capacity.</param>
        public VGMembershipUserCollection(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Wraps an existing list by copying its items, so sorting the new collection leaves the
        /// source order untouched; used only by GetSortedList.
        /// </summary>
        private VGMembershipUserCollection(List<VGMembershipUser> users)
            : base(users)
        {
        }

        /// <summary>
        /// Adds the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        public void Add(VGMembershipUser user)
        {
            // Rejecting null here keeps every stored item non-null, which Remove and the name
            // indexer rely on when they read UserName without a check.
            if (user == null)
            {
                ArgumentNullException ex = new ArgumentNullException("user");
                throw ex;
            }
            base.Add(user);
        }

        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="index">The index.</param>
        public void CopyTo(VGMembershipUser[] array, int index)
        {
            base.CopyTo(array, index);
        }

        /// <summary>
        /// Removes the specified user.
        /// </summary>
        /// <param name="name">The user name to look for in the collection.</param>
        /// <param name="authenticationMode">A <see cref="VGAuthenticationMode"/> value that describes the mode of authentication used with the membership data source. </param>
        public void Remove(string name, VGAuthenticationMode authenticationMode)
        {
            // Only the first match is removed; if the same name and mode appear twice, the second
            // entry stays in the list.
            VGMembershipUser vgUser = null;
            foreach (VGMembershipUser user in this)
            {
                // A user is matched on both name and authentication mode, so the same name under
                // Database and under VisualGuard counts as two different users. Name comparison is
                // ordinal and case-sensitive.
                if (user.UserName == name && user.AuthenticationMode == authenticationMode)
                {
                    vgUser = user;
                    break;
                }
            }
            if (vgUser != null)
            {
                base.Remove(vgUser);
            }
        }

        /// <summary>
        /// Removes the specified user.
        /// </summary>
        /// <param name="name">The user name to look for in the collection.</param>
        public void Remove(string name)
        {
            // Without a mode, the lookup is limited to VisualGuard accounts; a Database user with
            // the same name is not removed.
            this.Remove(name, VGAuthenticationMode.VisualGuard);
        }

        /// <summary>
        /// Sets the read only.
        /// </summary>
        [Obsolete("Not suppoted",true)]
        public void SetReadOnly()
        {
            // Marked obsolete as an error so callers fail at compile time; reaching this at
            // runtime always throws.
            throw new InvalidOperationException("This function is not supported in version 4 or higther");
        }

        // Implementation

        private void CopyTo(Array array, int index)
        {
            // Only a typed VGMembershipUser[] is accepted; an object[] or another array type
            // throws instead of being filled.
            if (array is VGMembershipUser[])
            {
                this.CopyTo((VGMembershipUser[])array, index); // Delegate To
            }
            else
            {
                throw new InvalidOperationException("Array is not VGMembershipUser[] type");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is synchronized.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is synchronized; otherwise, <c>false</c>.
        /// </value>
        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the <see cref="Talmerex.VisualGuard.Security.Membership.VGMembershipUser"/> with the specified name.
        /// </summary>
        /// <value>A <see cref="T:Talmerex.VisualGuard.Security.Membership.VGMembershipUser"></see> value </value>
        public VGMembershipUser this[string name, VGAuthenticationMode authenticationMode]
        {
            get
            {
                foreach (VGMembershipUser user in this)
                {
                    if (user.UserName == name && user.AuthenticationMode == authenticationMode)
                    {
                        return user;
                    }
                }

                // A miss throws rather than returning null, so callers unsure whether the user
                // exists must search the list themselves.
                throw new Common.VGItemNotFoundException("No found a user in current list");
            }
        }

        /// <summary>
        /// Gets the <see cref="Talmerex.VisualGuard.Security.Membership.VGMembershipUser"/> with the specified name.
        /// </summary>
        /// <value>A <see cref="T:Talmerex.VisualGuard.Security.Membership.VGMembershipUser"></see> value </value>
        public VGMembershipUser this[string name]
        {
            get
            {
                // Same rule as Remove(string): only VisualGuard-mode users are found by name
                // alone.
                return this[name, VGAuthenticationMode.VisualGuard];
            }
        }

        /// <summary>
        /// Gets the sync root.
        /// </summary>
        /// <value>The sync root.</value>
        public object SyncRoot
        {
            // The collection itself is the lock object, and IsSynchronized is always false, so
            // callers that share it across threads must lock on it themselves.
            get { return this; }
        }

        /// <summary>
        /// Gets a sorted <see cref="VGMembershipUserCollection"/>.
        /// </summary>
        public VGMembershipUserCollection GetSortedList(VGMembershipUserComparer comparer)
        {
            VGArgumentValidation.CheckForNullReference(comparer, "comparer");

            // Sorting a copy keeps this instance's order unchanged; the returned list holds the
            // same user objects, not copies of them.
            VGMembershipUserCollection users = new VGMembershipUserCollection(this);

            users.Sort(comparer);

            return users;
        }

        private static string GetInternalName(VGMembershipUser user)
        {
            return GetInternalName(user.UserName, user.AuthenticationMode);
        }

        /// <summary>
        /// Database users get a "|" prefix, for example "bob" becomes "|bob", so they do not clash
        /// with a VisualGuard user of the same name.
        /// </summary>
        private static string GetInternalName(string name, VGAuthenticationMode mode)
        {
            if (mode == VGAuthenticationMode.Database)
            {
                return "|" + name;
            }

            return name;
        }
    }
}
