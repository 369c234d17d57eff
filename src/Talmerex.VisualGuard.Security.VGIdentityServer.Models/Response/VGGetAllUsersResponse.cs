/*
 * Returns a list of membership users together with a separately set total count.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [SwaggerSchema("VGGetAllUsersResponse", Description = "Represents a class for VGGetAllUsers Response")]
    public class VGGetAllUsersResponse
    {
        public VGGetAllUsersResponse()
        {
            Users = new List<VGMembershipUserItem>();
        }

        /// <summary>
        /// TotalCount is not derived from Users, and nothing here keeps it equal to Users.Count.
        /// </summary>
        [SwaggerSchema("TotalCount", Description = "Gets or sets the TotalCount of the users")]
        public int TotalCount { get; set; }

        [SwaggerSchema("Users", Description = "Gets or sets the list of users")]
        public List<VGMembershipUserItem> Users { get; set; }
    }
}
