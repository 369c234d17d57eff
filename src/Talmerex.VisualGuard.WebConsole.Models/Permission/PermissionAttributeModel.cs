using System;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Permission Attribute model class
    /// </summary>
    public class PermissionAttributeModel : VGEntityBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionAttributeModel"/> class.
        /// </summary>
        public PermissionAttributeModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionAttributeModel"/> class.
        /// </summary>
        /// <param name="vgPermissionAttribute">The VGPermissionAttribute.</param>
        public PermissionAttributeModel(VGPermissionAttribute vgPermissionAttribute)
            : base(vgPermissionAttribute.Id, vgPermissionAttribute.Name, DateTime.Now)
        {
            // The base receives DateTime.Now rather than a stored timestamp, so its date is the
            // moment this model was built. VGPermissionAttribute and PermissionId are not set
            // here.
            Description = vgPermissionAttribute.Description;
            // Stores the type's full name as text, for example "System.Int32". ValueType on the
            // attribute must not be null.
            ValueType = vgPermissionAttribute.ValueType.FullName;
            // DefaultValue holds the same object the attribute returns.
            DefaultValue = vgPermissionAttribute.DefaultValue;
        }

        #endregion

        #region Model properties

        /// <summary>
        /// Gets or sets the VGPermissionAttribute object reference.
        /// </summary>
        /// <value>
        /// This property gets or sets the VGPermissionAttribute object reference.
        /// </value>
        public VGPermissionAttribute VGPermissionAttribute { get; set; }

        /// <summary>
        /// Gets or sets the Description for the Attributes.
        /// </summary>
        /// <value>
        /// This property gets or sets the Description of the Attributes.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the ValueType of the Attributes.
        /// </summary>
        /// <value>
        /// This property gets or sets the ValueType of the Attributes.
        /// </value>
        public string ValueType { get; set; }

        /// <summary>
        /// Gets or sets the DefaultValue for the Attributes.
        /// </summary>
        /// <value>
        /// This property gets or sets the DefaultValue related to the Attributes.
        /// </value>
        public object DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the PermissionId for the Attributes.
        /// </summary>
        /// <value>
        /// This property gets or sets the PermissionId related to the Attributes.
        /// </value>
        public Guid PermissionId { get; set; }
        #endregion
    }
}
