namespace Talmerex.VisualGuard.Security.Permission
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Talmerex.VisualGuard.Security.Action;
    using Talmerex.VisualGuard.Security.Common;

    /// <summary>
    /// Represents a permission attribute that allows to use the current value of a property.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGCurrentValueAttribute : VGIPermissionAttribute, ICloneable
    {
        #region constructor

        /// <summary>
        /// The constructor is private, so the single shared instance returned by GetInstance is the
        /// only one.
        /// </summary>
        private VGCurrentValueAttribute()
        {
        }

        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name of the attribute</value>
        public string Name
        {
            get { return "CurrentValue"; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description of the attribute.</value>
        public string Description
        {
            get
            {
                return SR.CurrentValueAttributeDescription;
            }
        }

        /// <summary>
        /// Gets the value of the attribute
        /// </summary>
        /// <value>The value of the attribute object</value>
        public object Value
        {
            // The value always comes from the resource; setting it throws, and IsDefaultValue is
            // therefore always true.
            get { return SR.CurrentValueAttributeDefaultValue; }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Value is a default value.
        /// </summary>
        /// <value>
        /// true if the Value is a default value; otherwise, false.
        /// </value>
        public bool IsDefaultValue
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        /// <value>The type of the value.</value>
        public Type ValueType
        {
            get
            {
                return typeof(object);
            }
        }

        /// <summary>
        /// Returns a
        /// <see cref="T:System.String"></see>
        /// that represents the current
        /// <see cref="T:System.Object"></see>
        /// .
        /// </summary>
        /// <returns>
        /// A
        /// <see cref="T:System.String"></see>
        /// that represents the current
        /// <see cref="T:System.Object"></see>
        /// .
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0} ({1}, {2})", Name, Description, Value);
        }

        /// <summary>
        /// Gets the unique identifier that identifies this attribute
        /// </summary>
        public Guid Id
        {
            // The id is shared with VGParameterizedValue.CurrentValueArgumentId, so this attribute
            // matches that argument by Guid.
            get { return VGParameterizedValue.CurrentValueArgumentId; }
        }

        /// <summary>
        /// Cloning returns the same instance, because the object has no mutable state.
        /// </summary>
        object ICloneable.Clone()
        {
            return this;
        }

        #endregion

        #region Internal methods

        internal static VGCurrentValueAttribute GetInstance()
        {
            return instance;
        }

        private static VGCurrentValueAttribute instance = new VGCurrentValueAttribute();

        #endregion
    }
}
