/*
 * Data contract for an authenticated user sent over the web service, serialized as VGPrincipal,
 * with identity, token and the user's permissions, roles and groups.
 */
namespace Talmerex.VisualGuard.Security.VGServer.Model
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Talmerex.VisualGuard.Security.Permission;

	[DataContract(Name = "VGPrincipal")]
	public class VGWebServicePrincipal : VGIWebServiceObject
	{
		/// <summary>
		/// Id and Name are serialized as UserId and UserName.
		/// </summary>
		[DataMember(Name = "UserId")]
		public String Id { get; set; }

		[DataMember(Name = "UserName")]
		public String Name { get; set; }

		[DataMember]
		public String Token { get; set; }

		[DataMember]
		public List<VGWebServicePermission> Permissions { get; set; }

		[DataMember]
		public List<VGWebServiceRole> Roles { get; set; }

		[DataMember]
		public List<VGWebServiceGroup> Groups { get; set; }
	}
}
