/*
 * Holds one token's record for the file repository: the token string, owning user and application,
 * two byte payloads, and creation and update times, all settable after construction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.Files.Model
{
	/// <summary>
	/// A token stored in the file repository.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerDisplay("{UserId} (Token={Token})")]
	internal class VGFileToken
	{
		/// <summary>
		/// The parameter order differs from the property order: update comes before creation, so
		/// callers must pass the dates in that order.
		/// </summary>
		public VGFileToken(String token, String userid, Guid appId, byte[] secureData, byte[] infoData, DateTime update, DateTime creation)
		{
			this.UserId = userid;
			this.AppId = appId;
			this.Token = token;
			this.SecureData = secureData;
			this.InfoData = infoData;
			this.CreationDate = creation;
			this.UpdateDate = update;
		}

		public DateTime CreationDate { get; set; }

		public DateTime UpdateDate { get; set; }

		public byte[] SecureData { get; set; }

		public byte[] InfoData { get; set; }

		public String UserId { get; set; }

		public String Token { get; set; }

		public Guid AppId { get; set; }
	}
}
