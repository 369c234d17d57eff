using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGProfileValueItem", Description = "Represents an item of the VGProfileValue")]
	public class VGProfileValueItem
	{
		/// <summary>
		/// Parameterless constructor so serializers can build the item.
		/// </summary>
		public VGProfileValueItem()
		{
			
		}

		[SwaggerSchema("Id", Description = "Id", Format = "Guid")]
		public Guid Id { get; set; }

		/// <summary>
		/// A string, unlike GroupId, so user ids that are not Guids can be carried.
		/// </summary>
		[SwaggerSchema("UserId", Description = "UserId")]
		public string? UserId { get; set; }

		/// <summary>
		/// Non-nullable, so an item with no group carries Guid.Empty.
		/// </summary>
		[SwaggerSchema("GroupId", Description = "GroupId", Format = "Guid")]
        public Guid GroupId { get; set; }

        /// <summary>
        /// It could return image value
        /// </summary>
        [SwaggerSchema("PropertyValue")]
        public object? PropertyValue { get; set; }

		/// <summary>
		/// It could return image value
		/// </summary>
		[SwaggerSchema("PropertyValueImageBytes")]
		public object? PropertyValueImageBytes { get; set; }

		[SwaggerSchema("PropertyName", Description = "PropertyName of the attribute")]
        public string? PropertyName { get; set; }

		/// <summary>
		/// The schema name is AttributeId while the property is PropertyAttributeId; documentation
		/// and code use different names.
		/// </summary>
		[SwaggerSchema("AttributeId", Description = "Id of the attribute", Format = "Guid")]
		public Guid PropertyAttributeId { get; set; }

		/// <summary>
		/// Gets or sets the item LastModification value
		/// </summary>
		[SwaggerSchema("LastModification", Description = "LastModification of the attribute", Format = "DateTime")]
		public DateTime LastModification { get; set; }

		/// <summary>
		/// Gets or sets whether the user can change this user value.
		/// </summary>
		[SwaggerSchema("IsReadOnly", Description = "Indicates if attribute is readonly")]
		public bool IsReadOnly { get; set; }

		/// <summary>
		/// Gets or sets whether the current value must be updated in the repository.
		/// </summary>
		[SwaggerSchema("IsChanged", Description = "Indicates if attribute is changed")]
		public bool IsChanged { get; set; }

		/// <summary>
		/// Gets or sets the type of the property (reflect the DBType of the attribute)
		/// </summary>
		[SwaggerSchema("PropertyDataType", Description = "Datatype of the attribute")]
		public string? PropertyDataType { get; set; }
	}
}
