using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Membership.Audit;
using Talmerex.VisualGuard.Security.Permission.Extension;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// This class allows accessing to a permission assets
    /// like extensions, attributes, etc.
	/// </summary>
    [Serializable]
	[DebuggerDisplay("{Name} (id={Id})")]
	public sealed class VGPermission : VGIMembershipObject, VGIDocumentationMembershipObject
		, VGIMatrixSupported
	{
		#region Private Members

		/// <summary>
		/// The permission as last loaded or saved.
		/// </summary>
		private VGIPermissionInformation _permOrigin;
		/// <summary>
		/// Working copy that all setters edit. It is rebuilt from the origin on every Update, so
		/// unsaved edits are discarded when Update runs.
		/// </summary>
		private VGIPermissionInformation _permBeforeSaving;

		#endregion

		#region Constructors

		internal VGPermission(VGIPermissionInformation perm)
		{
		    this.Origin = perm;
		}

	    internal void Update(VGIPermissionInformation perm)
        {
            _permOrigin = perm;
            // A clone keeps edits made through this wrapper from reaching the origin object until
            // it is saved and reassigned.
            _permBeforeSaving = _permOrigin.Clone();
        }

		#endregion

        #region Internal Members

        internal VGIPermissionInformation Origin
        {
            get { return _permOrigin; }
            set
            {
                // The field is written again inside Update, so this assignment is redundant but
                // harmless.
                _permOrigin = value;
                this.Update(_permOrigin);
            }
        }

        internal VGIPermissionInformation BeforeUpdate
        {
            get { return _permBeforeSaving; }
        }

        #endregion

	    #region Public Members

        /// <summary>
        /// Gets Permission ID
        /// </summary>
        public Guid Id
        {
            get { return _permOrigin.Id; }
        }

        /// <summary>
        /// Is this permission a built-in one?
        /// </summary>
        public bool IsBuiltIn
        {
            get { return _permOrigin.IsBuiltIn; }
        }

        /// <summary>
        /// Date and time of last modification, or creation if never modified.
        /// This time is expressed as UTC
        /// </summary>
        public DateTime LastModification
        {
            get { return _permOrigin.TimeStamp; }
        }

        /// <summary>
        /// Date and time of last modification, or creation if never modified.
        /// This date and time is expressed as local time.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Without a cache the UTC value is returned unchanged. Callers cannot tell whether
                // the conversion happened.
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(this.LastModification);

                return this.LastModification;
            }
        }

        /// <summary>
        /// Gets or sets the attributes associated with this permission
        /// </summary>
        public VGPermissionAttributeCollection Attributes
        {
            get
            {
                // A new wrapper collection is built on every read. Adding to or removing from the
                // returned collection does not change the permission; only assigning a collection
                // back does.
                VGIPermissionAttribute[] attrs = _permBeforeSaving.Attributes.GetAllAttributes();
                List<VGPermissionAttribute> lstAttributes
                    = new List<VGPermissionAttribute>();

                foreach (VGIPermissionAttribute attr in attrs)
                {
                    // Only the concrete attribute type can be wrapped. Any other implementation
                    // ends the read with an InvalidCastException.
                    if (attr is global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute)
                    {
                        lstAttributes.Add(new VGPermissionAttribute((global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute)attr));
                    }
                    else
                        throw new InvalidCastException("Internal error");
                }
                return new VGPermissionAttributeCollection(lstAttributes);
            }
            set
            {
                VGArgumentValidation.CheckForNullReference(value, "value");
                // The whole attribute set is replaced with the inner objects of the given
                // collection. Those objects are shared, not cloned.
                _permBeforeSaving.Attributes = new global::Talmerex.VisualGuard.Security.VGPermissionAttributeCollection(value.GetAllInternal());
            }
        }

        /// <summary>
        /// Gets or sets Permission Name
        /// </summary>
        public string Name
        {
            get
            {
                return _permBeforeSaving.Name;
            }
            set
            {
                _permBeforeSaving.Name = value;
            }
        }

        /// <summary>
        /// Gets the full name (= all of the folders + the name).
        /// </summary>
        public string FullName
        {
            get
            {
                return _permBeforeSaving.FullName;
            }
        }

        /// <summary>
        /// Sets the full name of the permission.
        /// Does the actual work of Rename and Move.
        /// </summary>
        /// <param name="fullName"></param>
        internal void SetFullName(string fullName)
        {
            // An empty full name is rejected. The name is how both rename and move take effect.
            VGArgumentValidation.CheckForEmptyString(fullName, "fullName");
            _permBeforeSaving.FullName = fullName;
        }

        /// <summary>
        /// Gets or sets permission Description
        /// </summary>
        public string Description
        {
            get
            {
                return _permBeforeSaving.Description;
            }
            set
            {
                _permBeforeSaving.Description = value;
            }
        }

        /// <summary>
        /// Gets Folder of permission (if managed)
        /// </summary>
        public Guid FolderId
        {
            get
            {
                return _permBeforeSaving.Folder;
            }
        }

        /// <summary>
        /// Gets Application ID
        /// </summary>
        public Guid ApplicationId
        {
            get
            {
                return _permBeforeSaving.Application;
            }
        }

		#endregion

        #region Implementation of VGIMembershipObject

        /// <summary>
        /// Membership objects are keyed by the Guid in its default string form.
        /// </summary>
        string VGIMembershipObject.Id
        {
            get { return this.Id.ToString(); }
        }

        #endregion

        #region Implementaion of VGIMatrixSupported

        String VGIMatrixSupported.Id
        {
            get { return this.Id.ToString(); }
        }
        public VGMatrixItemType Type
        {
            get { return VGMatrixItemType.Permission; }
        }

        #endregion

        #region Permission Extensions

        /// <summary>
        /// Gets all permission extensions.
        /// </summary>
        public IReadOnlyCollection<VGIPermissionExtensionInformation> Extensions
        {
            get
            {
                // A read-only view of the working list. Later SetExtension and RemoveExtension
                // calls show through it.
                return _permBeforeSaving.Extensions.AsReadOnly();
            }
        }

        /// <summary>
        /// Sets a <see cref="VGIPermissionExtensionInformation"/> object for this permission.
        /// Here are the rules
        /// 1) If a permission extension with the same id exists, it will be updated.
        /// 2) If a permission extension with the same name exists
        ///    a) and is VGPermissionExtensionMode.UniqueBypermission, it will be replaced
        ///    b) and is VGPermissionExtensionMode.Multiple, it will be added to the list.
        /// </summary>
        /// <param name="newExtension">The new Extension to set.</param>
        public void SetExtension(VGIPermissionExtensionInformation newExtension)
        {
            // Validation runs before any lookup, so an invalid extension never changes the list.
            newExtension.Validate();

            // Rule 1: a match on Id wins over a match on type. A clone replaces the entry in
            // place, keeping its position.
            VGIPermissionExtensionInformation extension = _permBeforeSaving.Extensions.Find(x => x.Id == newExtension.Id);

            if (extension != null)
            {
                int index = _permBeforeSaving.Extensions.IndexOf(extension);
                extension = newExtension.Clone() as VGIPermissionExtensionInformation;
                _permBeforeSaving.Extensions[index] = extension;
                return;
            }

            // Types are compared case-insensitively through ToLower. The first extension of that
            // type found is the one considered.
            extension = _permBeforeSaving.Extensions.Find(x => x.Type.ToLower() == newExtension.Type.ToLower());

            // Rule 2a: a unique-mode extension replaces the existing entry of the same type. It
            // takes over that entry's Id, so references to the old Id stay valid.
            if (extension != null && newExtension.Mode == VGPermissionExtensionMode.UniqueBySinglePermission)
            {
                int index = _permBeforeSaving.Extensions.IndexOf(extension);
                VGIPermissionExtensionInformation vGIPermissionExtensionInformation = newExtension.Clone() as VGIPermissionExtensionInformation;
                vGIPermissionExtensionInformation.Id = extension.Id;
                extension = vGIPermissionExtensionInformation;
                _permBeforeSaving.Extensions[index] = extension;
                return;
            }

            // Rule 2b, or no match at all. Unlike the replacement paths, the caller's object is
            // added without cloning, so later changes to it show up in the permission.
            _permBeforeSaving.Extensions.Add(newExtension);
        }

        /// <summary>
        /// Removes a permission extensions.
        /// </summary>
        /// <param name="extension">Extension to remove (Id is used)</param>
        public void RemoveExtension(VGIPermissionExtensionInformation extension)
        {
            this.RemoveExtension(extension.Id);
        }

        /// <summary>
        /// Removes a permission extension
        /// </summary>
        /// <param name="extensionId">Id of the <see cref="VGIPermissionExtensionInformation"/> to remove.</param>
        public void RemoveExtension(Guid extensionId)
        {
            // Removing from an empty list, or removing an Id that is not present, is silently
            // ignored.
            if (this.Extensions.Count == 0)
            {
                return;
            }

            VGIPermissionExtensionInformation extension = _permBeforeSaving.Extensions.Find(x => x.Id == extensionId);

            if (extension == null)
            {
                return;
            }

            _permBeforeSaving.Extensions.Remove(extension);
        }

        #endregion
	}
}
