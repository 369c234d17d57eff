/*
 * Extends VGProfileValueRequest with a contextual group id and a user id, so a profile value can
 * be set for a specific user, optionally within one group context.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGUserProfileValueRequest", Description = "VGUserProfileValueRequest for setting the user profile values.")]
    public class VGUserProfileValueRequest : VGProfileValueRequest
    {
        /// <summary>
        /// Guid.Empty, which is also the Guid default, marks that no group was given.
        /// </summary>
        private Guid _groupId = Guid.Empty;

        public VGUserProfileValueRequest()
        {
        }
        [SwaggerSchema("GroupId", Description = "Gets or sets the contextual group Id of the user, for which you want to set the profile value. (This property is required, if you want to set the profile value of the user for particular contextual group.")]
        public Guid GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// Unlike the principal variant, this request names its target user explicitly. It is null
        /// when omitted.
        /// </summary>
        [SwaggerSchema("UserId", Description = "Gets or sets the userId, for which you want to set the profile values. (This property is required, if you want to set profile value for specific user.) (api/User/SetProfileValue) ")]
        public string UserId { get; set; }
    }
}
