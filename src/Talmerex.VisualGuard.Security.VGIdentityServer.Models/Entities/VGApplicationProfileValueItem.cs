using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	/// <summary>
	/// Parameterless constructor kept so serializers can create the item before setting its
	/// properties.
	/// </summary>
	[SwaggerSchema("VGApplicationProfileValueItem", Description = "Represents an item of the application profile attribute")]
	public class VGApplicationProfileValueItem
	{
		public VGApplicationProfileValueItem()
		{
			
		}

		/// <summary>
		/// Name, Value and the two flags are independent; nothing here ties IsEncrypted to the
		/// content of Value.
		/// </summary>
		[SwaggerSchema("Name", Description = "Name of the property")]
		public string? Name { get; set; }

		/// <summary>
		/// Gets or sets the Value
		/// </summary>
		[SwaggerSchema("Value", Description = "Value of the property")]
		public string? Value { get; set; }

		/// <summary>
		/// Gets or sets whether the Value is encrypted
		/// </summary>
		[SwaggerSchema("IsEncrypted", Description = "whether value is encrypted or not")]
		public bool IsEncrypted { get; set; }

		/// <summary>
		/// Gets or sets whether the value can be overwriten when this mapping is deployed
		/// </summary>
		[SwaggerSchema("IsOverwriteWhenDeployed", Description = "whether value need to be overwrite when deployed")]
		public bool IsOverwriteWhenDeployed { get; set; }
	}
}
