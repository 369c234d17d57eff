/*
 * Pairs a permission attribute with the permission it belongs to and with either the permission
 * set or the role it was granted through, depending on which constructor is used; the other field
 * stays null. Id, Name, Description, ValueType and Value all read straight from the wrapped
 * attribute.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// The actual value on which a particular permission was extracted from the database.
	/// </summary>
    public class VGGrantedPermissionAttribute : VGIDocumentationMembershipObject
    {

        VGPermissionSet _permissionSet;

        VGRole _role;

        VGPermission _permission;

        VGIPermissionAttribute _attribut;

        internal VGGrantedPermissionAttribute(VGPermissionSet permissionSet, VGPermission permission, VGIPermissionAttribute attribut)
        {
            _permissionSet = permissionSet;
            _permission = permission;
            _attribut = attribut;
        }

        internal VGGrantedPermissionAttribute(VGRole role, VGPermission permission, VGIPermissionAttribute attribut)
        {
            _role = role;
            _permission = permission;
            _attribut = attribut;
        }

        public Guid Id
        {
            get { return _attribut.Id; }
        }

        public String Name
        {
            get { return _attribut.Name; }
        }

        public String Description
        {
            get { return _attribut.Description; }
        }

        public Type ValueType
        {
            get
            {
                return this._attribut.ValueType;
            }
        }


        public object Value
        {
            get
            {
                return this._attribut.Value;
            }
            // Setting Value writes to the wrapped attribute object itself, so anything holding
            // that same object sees the change.
            set
            {
                object newValue = value;
                this._attribut.Value = newValue;
                
            }
        }
          
    }
}
