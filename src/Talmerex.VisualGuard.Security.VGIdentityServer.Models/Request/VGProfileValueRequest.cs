/*
 * Base request for setting a profile value, naming the target attribute either by PropertyId or by
 * PropertyName. The two SwaggerSubType attributes list the principal and user variants as subtypes
 * in the generated schema.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSubType(typeof(VGPrincipalProfileValueRequest))]
    [SwaggerSubType(typeof(VGUserProfileValueRequest))]
    [SwaggerSchema("VGProfileValueRequest", Description = "VGProfileValueRequest for setting the profile values.")]
    public class VGProfileValueRequest
    {
        public VGProfileValueRequest()
        {
        }

        [SwaggerSchema("PropertyId", Description = "Gets or sets the PropertyId of the attribute. (This property is required, if you want to set the profile value by propertyId )")]
        public Guid PropertyId { get; set; }

        [SwaggerSchema("PropertyName", Description = "Gets or sets the propertyName of the attribute. (This property is required, if you want to set the profile value by propertyName)")]
        public string PropertyName { get; set; }

        /// <summary>
        /// Typed as object, so the value is not limited to a string as it is in
        /// VGApplicationProfileValueRequest.
        /// </summary>
        [SwaggerSchema("PropertyValue", Description = "Gets or sets the property value for the attribute.")]
        public object PropertyValue { get; set; }
    }
}
