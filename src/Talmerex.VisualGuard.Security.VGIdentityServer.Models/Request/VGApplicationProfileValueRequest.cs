/*
 * Carries a name/value pair to store as a profile value of an application, with the target
 * application identified by Guid.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGApplicationProfileValueRequest", Description = "VGApplicationProfileValueRequest for setting the application profile values.")]
    public class VGApplicationProfileValueRequest
    {
        public VGApplicationProfileValueRequest()
        {
            // Guid.Empty is also the default value of a Guid, so this line only makes explicit
            // that an unset id is the empty Guid, which the schema treats as the current
            // application.
            ApplicationId = Guid.Empty;
        }

        [SwaggerSchema("ApplicationId", Description = "Gets or sets the Id of the application for which you want to set the profile value. If not provided, it will take by default current application.")]
        public Guid ApplicationId { get; set; }

        [SwaggerSchema("PropertyName", Description = "Gets or sets the propertyName of the attribute. (This property is required, if you want to set the profile value)")]
        public string PropertyName { get; set; }

        /// <summary>
        /// The value is typed as a plain string here, while the principal and user profile requests
        /// use an object-typed value.
        /// </summary>
        [SwaggerSchema("PropertyValue", Description = "Gets or sets the property value of the attribute.")]
        public string PropertyValue { get; set; }
    }
}
