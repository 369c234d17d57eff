using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class represents a permission attribute,
    /// it's a custom data linked to permission.
    /// </summary>
    public class VGPermissionAttribute : ICloneable
        , VGIDocumentationMembershipObject
    {
        #region Private Members

        /// <summary>
        /// Inner attribute object that every property reads and writes directly.
        /// </summary>
        private global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute _attribut;

        #endregion

        #region Constructor

        internal VGPermissionAttribute(global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute attribut)
        {
            _attribut = attribut;
        }

        /// <summary>
        /// Constructor of a permission attribute.
        /// </summary>
        /// <param name="name">Name of the permission attribute</param>
        /// <param name="description">
        /// Description of the permission attribute.
        /// </param>
        /// <param name="defaultValue">
        /// Default value of the permission attribute. This value must
        /// correspond to the value type
        /// </param>
        /// <param name="valueType">
        /// Type of the value. Condition: this kind of value must be
        /// serializable.
        /// </param>
        public VGPermissionAttribute(string name, string description,
            object defaultValue, Type valueType)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");
            VGArgumentValidation.CheckForNullReference(description, "description");
            VGArgumentValidation.CheckForNullReference(valueType, "valueType");

            // Only these four value types are accepted. The value paired with each type is the
            // default used when none is given, for example 0 for Int32 and false for Boolean.
            var listValidTypes = new Dictionary<Type, object>();
            listValidTypes.Add(typeof(System.Int32), 0);
            listValidTypes.Add(typeof(System.Decimal), 0m);
            listValidTypes.Add(typeof(System.String), null);
            listValidTypes.Add(typeof(System.Boolean), false);

            if (!listValidTypes.ContainsKey(valueType))
                throw new InvalidOperationException("This attribute type is not supported by Visual-Guard");

            // A null default is replaced by the type's entry. For String that entry is itself
            // null, so the default stays null.
            if (defaultValue == null)
                defaultValue = listValidTypes[valueType];
            // The default value is not checked against valueType here. A mismatched value passes
            // through unchanged.
            global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute attrNew = new global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute(name, description, defaultValue, valueType);
            _attribut = attrNew;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Identifier of the permission attribute.
        /// </summary>
        public Guid Id
        {
            get { return _attribut.Id; }
        }

        /// <summary>
        /// Name of the permission attribute.
        /// </summary>
        public string Name
        {
            get { return _attribut.Name; }
            // These setters write the inner object directly. They do not repeat the name and type
            // checks made by the public constructor.
            set { _attribut.Name = value; }
        }

        /// <summary>
        /// Description of the permission attribute.
        /// </summary>
        public string Description
        {
            get { return _attribut.Description; }
            set { _attribut.Description = value; }
        }

        /// <summary>
        /// Default value of the permission attribute. The type is
        /// related to the ValueType property.
        /// </summary>
        public object DefaultValue
        {
            get { return _attribut.Value; }
            set { _attribut.Value = value; }
        }

        /// <summary>
        /// Type of the permission attribute value.
        /// This must be serializable value and supported with Visual-Guard.
        /// </summary>
        public Type ValueType
        {
            get { return _attribut.ValueType; }
            set { _attribut.ValueType = value; }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Clones permission attribute
        /// </summary>
        /// <returns>Clone copy of VGPermissionAttribute</returns>
        public object Clone()
        {
            // Clones the inner attribute, so the copy can be edited without touching the source.
            return new VGPermissionAttribute((global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute)_attribut.Clone());
        }

        /// <summary>
        /// Returns the string representation of the permission attribute.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _attribut.ToString();
        }
        #endregion
        #region Internal Members

        internal global::Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute AttributOrign
        {
            get { return _attribut; }
        }

        #endregion
    }
}
