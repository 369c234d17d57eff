/*
 * Copies the authentication type, authenticated flag and name out of an IIdentity into a plain
 * object, together with a user id and an optional module name.
 */
using System.Security.Principal;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGIdentityItem", Description = "Represents an Identity item")]
    public class VGIdentityItem
    {
        /// <summary>
        /// Every other constructor runs this one first; identity must not be null, since its
        /// members are read directly.
        /// </summary>
        public VGIdentityItem(string userId, IIdentity identity)
        {
            //it could return user window sid for user autehstication type
            Id = userId;
            AuthenticationType = identity.AuthenticationType;
            IsAuthenticated = identity.IsAuthenticated;
            Name = identity.Name;
        }

		/// <summary>
		/// Adds only the module name; with the two-argument constructor alone, VGModuleName stays
		/// null.
		/// </summary>
		public VGIdentityItem(string userId, IIdentity identity, string moduleName) : this(userId, identity)
		{
            VGModuleName = moduleName; 
		}

		/// <summary>
		/// The chained constructor sets Id to userId first, and this body then replaces it with
		/// windowSid, so userId is not kept here.
		/// </summary>
		public VGIdentityItem(string userId, IIdentity identity, string windowSid, string modulename) : this(userId, identity)
		{
			Id = windowSid;
			VGModuleName = modulename;
		}

		[SwaggerSchema("AuthenticationType", Description = "AuthenticationType of the user")]
        public string AuthenticationType { get; set; }

		[SwaggerSchema("IsAuthenticated", Description = "Gets a value that indicates whether the user has been authenticated.")]
		public bool IsAuthenticated { get; set; }

		[SwaggerSchema("Name", Description = "Gets the name of the current user.")]
		public string Name { get; set; }

		[SwaggerSchema("Id", Description = "Gets the id of the current user.")]
		public string Id { get; set; }

		[SwaggerSchema("VGModuleName", Description = "Gets the name of the mdoule.")]
		public string VGModuleName { get; set; }
	}
}
