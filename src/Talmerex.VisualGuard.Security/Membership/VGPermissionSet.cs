using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Permission;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Membership;
namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Represent a permission set.
    /// </summary>
	[DebuggerDisplayAttribute("{Name} (id={RepositoryId})")]
	[Serializable()]
	public sealed class VGPermissionSet : VGIMembershipObject, VGIDocumentationMembershipObject,VGIPermissionAuditSupported
    {
        #region Membership Private Attributs

        /// <summary>
        /// Origin is the state last read from the repository; BeforeUpdate is the copy that the
        /// setters change before an update.
        /// </summary>
        private VGIPermissionSetInformation _permissionSetOrigin;
        private VGIPermissionSetInformation _permissionSetBeforeUpdate;

        VGPermissionSetCollection _permSetsInternalSystem = null;
        VGPermissionCollection _permsInternalSystem = null;

        #endregion

        #region Membership Internal Routines

        /// <summary>
        /// Intitialze a permission set. 
        /// </summary>
        /// <param name="permissionSet">The permission set</param>
        internal VGPermissionSet(VGIPermissionSetInformation permissionSet)
        {
            InitializeData(permissionSet);
        }

        /// <summary>
        /// Initializes the data.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        internal void InitializeData(VGIPermissionSetInformation permissionSet)
        {
            _permissionSetOrigin = permissionSet;
            // Both fields start out as the same reference, so setter changes made through
            // BeforeUpdate are also seen through Origin until the data is reloaded.
            _permissionSetBeforeUpdate = _permissionSetOrigin;
        }

        private void RefreshInternalData()
        {
        }

        internal VGIPermissionSetInformation Origin
        {
            get { return _permissionSetOrigin; }
        }

        internal VGIPermissionSetInformation BeforeUpdate
        {
            get { return _permissionSetBeforeUpdate; }
        }

        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region Public Routines
        /// <summary>
        /// Comment on the permission set. Used for visual repositories.
        /// </summary>
        public string Comment
        {
            get { return BeforeUpdate.Description; }
            set { BeforeUpdate.Description = value; }
        }

        /// <summary>
        /// Some permission sets are related to implicit tasks and should not be granted to roles.
        /// </summary>
        public bool CanBeGrantedToRole
        {
            get { return BeforeUpdate.CanBeGrantedToRole; }
            set { BeforeUpdate.CanBeGrantedToRole = value; }
        }

        /// <summary>
        /// Name of the permission set.
        /// </summary>
        public string Name
        {
            // The name is read through the VGIPermissionSet interface, so any kind of information
            // object can be read, but only the concrete permission set type allows renaming.
            get { return ((VGIPermissionSet)(BeforeUpdate)).Name; }

            set
            {
                VGArgumentValidation.CheckForEmptyString(value, "Name");

                // Other implementations of the information interface are read-only for Name and
                // throw InvalidOperationException.
                if (!(BeforeUpdate is Talmerex.VisualGuard.Security.Permission.VGPermissionSet))
                    throw new InvalidOperationException("This permissionSet does not support rename");

                ((Talmerex.VisualGuard.Security.Permission.VGPermissionSet)BeforeUpdate).Name = value;
            }
        }

        /// <summary>
        /// Repository Id of the permission set.
        /// </summary>
        public Guid RepositoryId
        {
            get
            {
                return Origin.Id;
            }
        }

        /// <summary>
        /// Repository Application Id of the permission set.
        /// </summary> 
        public Guid ApplicationId
        {
            get { return Origin.Application; }
        }

        /// <summary>
        /// Time of last modification in the application time zone.
        /// </summary>
        public DateTime LastModificationDate
        {
            get { return Origin.TimeStamp; }
        }

        /// <summary>
        /// Access the permission collection directly associated to the instance
        /// </summary> 
        public VGPermissionCollection GrantedPermissions
        {
            // A new collection with new wrappers is built on every read, so changes to it are not
            // kept on the set.
            get
            {
                VGPermissionCollection permCollection = new VGPermissionCollection();
                foreach (VGIGrantedPermission perm in _permissionSetOrigin.GrantedPermissions)
                {
                    VGPermission permTmp = new VGPermission(perm.Permission);
                    permCollection.Permissions.Add(permTmp);
                }
                return permCollection;
            }
        }

        /// <summary>
        /// Access the permission sets directly associated to the instance
        /// </summary> 
        public VGPermissionSetCollection GrantedPermissionSets
        {
            // Child sets are wrapped again on each access; the wrappers are not cached.
            get
            {
                VGPermissionSetCollection result = new VGPermissionSetCollection();

                IEnumerable<VGIPermissionSetInformation> grantedPermissionSet = _permissionSetOrigin.GrantedPermissionSets;

                foreach (VGIPermissionSetInformation child in grantedPermissionSet)
                {
                    VGPermissionSet vgchild = new VGPermissionSet(child);

                    result.PermissionSets.Add(vgchild);
                }
                return result;
            }
        }

        /// <summary>
        /// Repository time of last modification in time zone UTC. 
        /// </summary>
        /// <remarks>The management of the permission set could cause potential time errors</remarks>
        public DateTime LastModification
        {
            get { return _permissionSetOrigin.TimeStamp; }
        }

        /// <summary>
        /// Local time of last modification in the actual time zone configured by preferences in VGSecurityRuntime.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Falls back to the repository timestamp unchanged when the runtime has no cache.
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                else
                    return LastModification;
            }
        }
        /// <summary>
        /// Indicates if the permission is builtin
        /// </summary>
        /// <remarks>Build-in permission can not be deleted</remarks>
        public bool IsBuiltin
        {
            get
            {
                return _permissionSetOrigin.IsBuiltIn;
            }
        }

        /// <summary>
        /// Return a list of role granted to the permissionSet.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use the new method [VGSecuriryRuntime.Roles.GetRolesByPermissionSet(PermissionSet)]")]
        public VGRoleCollection GrantedRoles
        {
            get
            {
                return VGSecurityManager.Runtime.Roles.GetRolesByPermissionSet(this);
            }
        }
        public Guid Id
        {
            get { return this.Origin.Id; }
        }
        /// <summary>
        /// The explicit interface implementations expose the Guid as a string, while the public Id
        /// stays a Guid.
        /// </summary>
        string VGIMembershipObject.Id => RepositoryId.ToString();

        string VGIPermissionAuditSupported.Id => RepositoryId.ToString();

        public VGPermissionAuditSupportedType Type => VGPermissionAuditSupportedType.PermissionSet;

        string VGIPermissionAuditSupported.Description => Comment;
        #endregion
    }
    /// <summary>
    /// Represent a permission set collection.
    /// </summary>
	[Serializable()]
	public sealed class VGPermissionSetCollection : IEnumerable<VGPermissionSet>
    {
        /// <summary>
        /// Stays Guid.Empty for collections built with the parameterless constructor.
        /// </summary>
        Guid _appId = Guid.Empty;

        List<VGPermissionSet> _permSets = new List<VGPermissionSet>();


        /// <summary>
        /// Default constructor
        /// </summary>
        internal VGPermissionSetCollection()
        {

        }

        internal List<VGPermissionSet> PermissionSets { get { return _permSets; } }

        #region Membership Internal Routines

        internal VGPermissionSetCollection(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            _appId = application.ApplicationId;
        }

        internal VGPermissionSetCollection(Guid appId)
        {
            _appId = appId;
        }

        #endregion

        #region Public Routines

        /// <summary>
        /// Sorts the current permission set collection.
        /// </summary>
        /// <param name="comparator">The comparator.</param>
        public void Sort(Comparison<VGPermissionSet> comparator)
        {
            VGArgumentValidation.CheckForNullReference(comparator, "comparator");
            _permSets.Sort(comparator);
        }
        /// <summary>
        /// Check if this collection contains permission set having the specified name
        /// </summary>
        /// <param name="permissionSetName">The name of the permission set that you want to check for</param>
        /// <returns> Return true if the collection contains at least one item having the specified name, vice versa. </returns>
        /// <remarks>
        /// A permissionSet collection can contains 2 permission sets having the same name. 
        /// This is for the case for a user which have been affected with 2 roles which one has a permissionSet named N1, and the other an other N1 different permissionSet.
        /// </remarks>
        public bool Contains(string permissionSetName)
        {
            VGArgumentValidation.CheckForNullReference(permissionSetName, "permissionSetName");

            // Names are compared exactly, with case; duplicate names are allowed, so only
            // existence is reported.
            if (_permSets.Count > 0)
                return _permSets.Exists(delegate (VGPermissionSet permSetTmp) { return (permSetTmp.Name == permissionSetName); });
            else
                return false;
        }
        /// <summary>
        /// Check if this collection contains a specified permission
        /// </summary>
        /// <param name="permissionSet">permission set objet you want to check for </param>
        /// <returns>Return true if the collection contains the permission set with which a comparaison has been done, vice versa</returns>
        public bool Contains(VGPermissionSet permissionSet)
        {
            VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

            // Checks reference equality first, then falls back to matching by Id, so a separate
            // wrapper of the same set counts as contained.
            if (!_permSets.Contains(permissionSet))
                return _permSets.Exists(delegate (VGPermissionSet permSetTmp) { return (permissionSet.Id == permSetTmp.Id); });
            else
                return true;
        }

        /// <summary>
        /// Defines a method that enables enumeration of the permission sets in the collection.
        /// </summary>
        /// <returns>Return an enumerate object</returns>
        public IEnumerator GetEnumerator()
        {
            return _permSets.GetEnumerator();
        }
        IEnumerator<VGPermissionSet> IEnumerable<VGPermissionSet>.GetEnumerator()
        {
            return _permSets.GetEnumerator();
        }

        /// <summary>
        /// Aucun comportement implémenté <b>Ne pas utiliser</b>
        /// </summary>
        [Obsolete("This method does not work")]
        public void SetReadOnly()
        {
            throw new InvalidOperationException("This method does not work");
        }

        /// <summary>
        /// Gets the number of permission sets in the collection.
        /// </summary>
        /// <value>The number of permission sets in the collection. </value>
        public int Count
        {
            get { return _permSets.Count; }
        }
        /// <summary>
		/// Gets a value indicating whether the collection is synchronized (thread safe).
		/// </summary>
		/// <value><see langword="true"/> if the collection is synchronized; otherwise, <see langword="false"/>.</value>
		public bool IsSynchronized
        {
            // No locking is done; callers sharing a collection across threads must synchronize on
            // SyncRoot themselves.
            get { return false; }
        }

        /// <summary>
        /// Gets the <see cref="VGPermissionSet"/> with the specified id.
        /// </summary>
        /// <value></value>
        /// <returns><see cref="VGPermissionSet"/> instance.</returns>
        public VGPermissionSet this[Guid id]
        {
            get
            {
                // Returns null when no set has the id; if several match, the first one is
                // returned.
                return _permSets.Find(delegate (VGPermissionSet permSet) { return permSet.RepositoryId == id; });
            }
        }
        /// <summary>
        /// Gets the <see cref="VGPermissionSet"/> by the specific index.
        /// </summary>
        /// <value></value>
        /// <returns> Return a <see cref="VGPermissionSet"/></returns>
        public VGPermissionSet this[int index]
        {
            // Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
            get { return _permSets[index]; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <value>An object that can be used to synchronize access to the collection. </value>
        public object SyncRoot
        {
            get { return this; }
        }
        #endregion
    }
}
