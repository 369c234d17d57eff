using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Allows manipulation of ADFS Server.
	/// </summary>
	[Serializable]
	public sealed class VGAdfsServerIntance : VGIMembershipInstance
	{
		/// <summary>
		/// This is the runtime the instance was created with. Every call on this class goes through
		/// its CraftSystem.
		/// </summary>
		private VGSecurityRuntime __runtime;

		internal VGAdfsServerIntance(VGSecurityRuntime runtime)
		{
			this.__runtime = runtime;
		}

		VGSecurityRuntime VGIMembershipInstance.Runtime
		{
			get { return this.__runtime; }
		}

		/// <summary>
		/// Creates a new ADFS Server.
		/// </summary>
		/// <param name="name">The ADFS Server name.</param>
		/// <param name="description">The description.</param>
		/// <param name="adfsUrl">The url of the ADFS Server.</param>
		/// <param name="relayingPartyUrl">The relaying Party Url.</param>
		/// <param name="privateCertificate">Private certificate.</param>
		/// <param name="certificatePassword">Password to decode Certificate.</param>
		/// <returns>The newly created ADFS Server.</returns>
		public VGAdfsServer Create(string name, string description, string adfsUrl, string relayingPartyUrl, X509Certificate2 privateCertificate, string certificatePassword)
		{

			// The private-key check runs before anything is built or sent, so a certificate
			// without a key never reaches the server. A null certificate fails here with a
			// NullReferenceException rather than an ArgumentNullException.
			if (!privateCertificate.HasPrivateKey)
			{
				throw new FormatException("Certificate do not contain Private Key");
			}

			// The id starts as Guid.Empty. The object returned to the caller is built from what
			// CreateAdfsServer returns, not from this local info, so callers must read the id from
			// the returned server.
			var info = new VGAdfsServerInformation(Guid.Empty, name, adfsUrl);
			info.Description = description;
			info.RelyingPartyUrl = relayingPartyUrl;
			// The certificate and its password travel together in the same info object. Both are
			// set before the create call, so the server never receives one without the other.
			info.PrivateCertificate = privateCertificate;
			info.CertificatePassword = certificatePassword;
			// Only the information returned by the create call is wrapped. Values the server
			// changes or fills in are the ones the caller sees.
			VGAdfsServerInformation adfsInformation = __runtime.CraftSystem.CreateAdfsServer(info);
			// The wrapper gets this instance, so later Update and Delete calls on the server
			// object route back through the same runtime.
			VGAdfsServer adfs = new VGAdfsServer(adfsInformation, this);
			return adfs;
		}

		/// <summary>
		/// Updates the specified ADFS server.
		/// </summary>
		/// <param name="adfsServer"> The ADFS server.</param>
		/// <exception cref="ArgumentNullException">If <paramref name="adfsServer"/> is null.</exception>
		/// <exception cref="VGADFSServerException">The ADFS Server, is in use or cannot be updated by VGServer.</exception>
		/// <exception cref="VGFormatException">One property of the ADFS Server is not well formatted.</exception>
		public void Update(VGAdfsServer adfsServer)
		{
			// The null check comes first so that a null argument gives an ArgumentNullException
			// naming the parameter, not a NullReferenceException on BeforeSaving.
			VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");
			// The pending state is persisted first and applied to the local object only
			// afterwards. If the server call throws, the object keeps its previous state and the
			// pending edits stay unsaved.
			__runtime.CraftSystem.UpdateAdfsServer(adfsServer.BeforeSaving);
			// The same BeforeSaving snapshot that was sent is applied locally, so the object
			// mirrors exactly what was stored.
			adfsServer.Update(adfsServer.BeforeSaving);
		}

		/// <summary>
		/// Deletes the specified ADFS server.
		/// </summary>
		/// <param name="adfsServer">The ADFS server.</param>
		/// <exception cref="ArgumentNullException">If <paramref name="adfsServer"/> is null.</exception>
		/// <exception cref="VGADFSServerException">The ADFS Server is in use and cannot be deleted.</exception>
		public void Delete(VGAdfsServer adfsServer)
		{
			VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");
			// Deletion goes by Origin, the last stored state, so edits made on the object but not
			// yet saved have no effect on what is deleted.
			__runtime.CraftSystem.DeleteAdfsServer(adfsServer.Origin);
		}

		/// <summary>
		/// Gets all ADFS server.
		/// </summary>
		/// <returns>The collection of all ADFS server.</returns>
		public List<VGAdfsServer> GetAllAdfsServer()
		{
			// Start 0 with count int.MaxValue asks for every server in one page. There is no
			// paging here, so the full list is always loaded into memory.
			List<VGAdfsServerInformation> adfsServers = __runtime.CraftSystem.GetAllAdfsServer(0, int.MaxValue);
			List<VGAdfsServer> allServers = new List<VGAdfsServer>();
			// An empty result from the server gives an empty list, never null.
			foreach (VGAdfsServerInformation adfsServer in adfsServers)
			{
				allServers.Add(new VGAdfsServer(adfsServer, this));
			}

			return allServers;
		}

		/// <summary>
		/// Gets the ADFS server for specified server id.
		/// </summary>
		/// <param name="id">The ADFS server id.</param>
		/// <returns>The specified ADFS server.</returns>
		/// <exception cref="VGADFSServerException"> If no ADFS server exist by id.</exception>
		public VGAdfsServer GetAdfsServer(Guid id)
		{
			// A missing id is not checked here; whatever the server call does for an unknown id is
			// what the caller gets.
			VGAdfsServerInformation vgInfoADFSServer = __runtime.CraftSystem.GetAdfsServer(id);
			VGAdfsServer vgADFSServer = new VGAdfsServer(vgInfoADFSServer, this);
			return vgADFSServer;
		}


		/// <summary>
		/// Gets the ADFS Server information of a federated user.
		/// </summary>
		/// <param name="user">The federated User.</param>
		/// <returns>The ADFS server.</returns>
		/// <exception cref="ArgumentNullException">If user is null.</exception>
		/// <exception cref="InvalidOperationException">If the user is not ADFS user.</exception>
		public VGAdfsServer GetAdfsServer(VGMembershipUser user)
		{
			VGArgumentValidation.CheckForNullReference(user, "user");

			// The type test comes before the cast so that a non-federated user gets an
			// InvalidOperationException rather than an InvalidCastException. A null Principal also
			// fails the test and takes the same path.
			if (!(user.Principal is VGFederatedPrincipalInformation))
			{
				throw new InvalidOperationException("The user is not Federated user");
			}

			VGFederatedPrincipalInformation principal = (VGFederatedPrincipalInformation)user.Principal;

			// This defers to the Guid overload, so a federated user whose server no longer exists
			// behaves exactly like a lookup of an unknown id.
			return GetAdfsServer(principal.AdfsServerId);


		}
	}
}
