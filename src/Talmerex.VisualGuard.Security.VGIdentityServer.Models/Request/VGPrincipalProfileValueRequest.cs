/*
 * Extends VGProfileValueRequest with a contextual group id, so a principal's profile value can be
 * set for one group context.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGPrincipalProfileValueRequest", Description = "VGPrincipalProfileValueRequest for setting the principal's profile values.")]
    public class VGPrincipalProfileValueRequest : VGProfileValueRequest
    {
        /// <summary>
        /// Guid.Empty is also the Guid default and marks that no group was given. The field matches
        /// VGUserProfileValueRequest, but this class has no UserId.
        /// </summary>
        private Guid _groupId = Guid.Empty;
        public VGPrincipalProfileValueRequest()
        {
        }

        [SwaggerSchema("GroupId", Description = "Gets or sets the contextual group Id of the user, for which you want to set the profile value. (This property is required, if you want to set the profile value of the user for particular contextual group.")]
        public Guid GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
    }
}
