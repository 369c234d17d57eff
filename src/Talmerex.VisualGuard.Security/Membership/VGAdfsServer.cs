/*
 * Editable wrapper for an ADFS server record. Update keeps the given information as Origin and a
 * clone as BeforeSaving; Id comes from Origin while the other properties read and write the clone,
 * so edits stay off Origin until Update is called with new data. The certificate refresh and the
 * local-time conversion go through the runtime of the owning instance.
 */
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Runtime;

namespace Talmerex.VisualGuard.Security.Membership
{
	[Serializable()]
	[DebuggerDisplay("{Name} (id={Id})")]
	public sealed class VGAdfsServer : VGIMembershipObject, VGIDocumentationMembershipObject
	{
		private VGAdfsServerIntance _adfsServerInstance;
		private VGAdfsServerInformation _adfsServerInfo;
		private VGAdfsServerInformation _adfsServerInfoBeforeSave;

		internal VGAdfsServer(VGAdfsServerInformation adfsServerInfo, VGAdfsServerIntance adfsServer)
		{
			_adfsServerInstance = adfsServer;
			this.Update(adfsServerInfo);
		}

		#region Internal

		internal VGAdfsServerInformation Origin
		{
			get { return _adfsServerInfo; }
		}

		internal VGAdfsServerInformation BeforeSaving
		{
			get { return _adfsServerInfoBeforeSave; }
		}

		/// <summary>
		/// Called by the constructor and whenever fresh data arrives; it discards any edits held in
		/// the clone.
		/// </summary>
		internal void Update(VGAdfsServerInformation adfsServerInfo)
		{
			_adfsServerInfo = adfsServerInfo;
			_adfsServerInfoBeforeSave = (VGAdfsServerInformation)_adfsServerInfo.Clone();
		}	
		#endregion

		/// <summary>
		/// Sends the edited copy to ADFSAuthenticateService.UpdateAdfs and keeps the result as the
		/// new edited copy; Origin, and so Id, stay unchanged.
		/// </summary>
		public void UpdateSigningAndEnryptionCertificate()
		{
			_adfsServerInfoBeforeSave = ((VGIMembershipInstance)_adfsServerInstance).Runtime.ADFSAuthenticateService.UpdateAdfs(_adfsServerInfoBeforeSave);
		}

		#region Properties

		public Guid Id
		{
			get { return _adfsServerInfo.Id; }
		}

		public string Name
		{
			get { return _adfsServerInfoBeforeSave.Name; }
			set
			{
				_adfsServerInfoBeforeSave.Name = value;
			}
		}

		public string Description
		{
			get { return _adfsServerInfoBeforeSave.Description; }
			set
			{
				_adfsServerInfoBeforeSave.Description = value;
			}
		}

		public string Url
		{
			get { return _adfsServerInfoBeforeSave.Url; }
			set
			{
				_adfsServerInfoBeforeSave.Url = value;
			}
		}

		public string RelyingPartyUrl
		{
			get { return _adfsServerInfoBeforeSave.RelyingPartyUrl; }
			set
			{
				_adfsServerInfoBeforeSave.RelyingPartyUrl = value;
			}
		}

		/// <summary>
		/// There is only a setter for the private certificate; no property here reads it back.
		/// </summary>
		public void SetPrivateCertificate(X509Certificate2 privateCertificate)
		{
			_adfsServerInfoBeforeSave.PrivateCertificate = privateCertificate;
		}

		public X509Certificate2 SigningCerticate
		{
			get { return _adfsServerInfoBeforeSave.SigningCertificate; }
		}

		public X509Certificate2 EncryptionCerticate
		{
			get { return _adfsServerInfoBeforeSave.EncryptionCertificate; }
		}

		public DateTime LastModification
		{
			get { return _adfsServerInfoBeforeSave.LastModification; }
		}

		/// <summary>
		/// LastModification of the edited copy, converted by the runtime cache's GetLocalTime.
		/// </summary>
		public DateTime LastModificationLT
		{
			get { return ((VGIMembershipInstance)_adfsServerInstance).Runtime.Cache.GetLocalTime(_adfsServerInfoBeforeSave.LastModification); }
		}

		#endregion

		/// <summary>
		/// The interface sees the Guid Id as a string.
		/// </summary>
		string VGIMembershipObject.Id
		{
			get { return this.Id.ToString(); }
		}
	}
}
