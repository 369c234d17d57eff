/*
 * Implements the identity-client, Identity Server detail, MFA policy and authentication-request
 * members of the file repository connection, mostly by handing each call to a manager object and,
 * for several members, by doing nothing or returning an empty or minimum value. Client searches
 * read every stored client and filter them in memory. The private EntryColumns class takes one log
 * line column by column through Parse, keeping defaults for columns never seen, and then turns the
 * gathered fields into a VGLogEntry or a VGMonitoringEntry. StateInfo bundles a file list, a cache
 * and a reset event into one object.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using System.Security.Permissions;
using System.Text;
using System.Globalization;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Files;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security;
using Talmerex.MelviBex.Security.Common;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
	/// <summary>
	/// The class representing the connection for files.
	/// </summary>
	internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
	{
		#region VGICraftConnectionClientProvider Members

		/// <inheritdoc/>
		public VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize)
		{
			// Returns a new empty list whatever page index and page size are given; neither
			// argument is read.
			return new VGCraftList<VGIdentityAppClientInformation>();
		}

		/// <inheritdoc/>
		public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
		{
			// the clients CreateIdentityAppClient stores, of the application the args name (all without one)
			VGCraftList<VGIdentityAppClientInformation> clients = new VGCraftList<VGIdentityAppClientInformation>();
			// Every stored client is read and filtered in memory, with no paging or sorting.
			foreach (VGIdentityAppClientInformation client in this.IdentityAppClientManager.GetAllItems())
			{
				// Because of short-circuiting, GetParam runs only when the AppId key is present,
				// so args without that key never ask for a missing parameter.
				if (!args.ContainsKey(VGIdentityAppClientFinder.AppId) || client.AppId == args.GetParam<Guid>(VGIdentityAppClientFinder.AppId))
					clients.Add(client);
			}
			// The result is an empty list, not null, when no client matches.
			return clients;
		}

		#endregion VGICraftConnectionClientProvider Members

		#region WEBConfig update by Identity Server
		/// <summary>
		/// Not supported by the file repository; does nothing.
		/// </summary>
		public void UpdateIdentityServerDetailsLastUpdatedData()
		{
		}

		/// <summary>
		/// Not supported by the file repository.
		/// </summary>
		/// <returns>Always <see cref="DateTime.MinValue"/>.</returns>
		public DateTime GetIdentityServerDetailsLastUpdated()
		{
			// A caller comparing this timestamp with a real one always finds it older.
			return DateTime.MinValue;
		}
		#endregion

		#region IVGRepositoryConnection Members

		/// <summary>
		/// As an explicit interface implementation this is reachable only through a
		/// VGIRepositoryConnection reference, unlike the public SetMFAPolicy.
		/// </summary>
		VGIMFAPolicyInformation VGIRepositoryConnection.GetMFAPolicy(Guid id)
		{
			return this.MFAPolicy.Get(id);
		}

		/// <summary>
		/// Updates a MFA policy.
		/// </summary>
		/// <param name="mfaPolicy">The MFA policy.</param>
		public void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
		{
			this.MFAPolicy.Save(mfaPolicy);
		}

		///<inheritdoc cref="VGIRepositoryConnection.SetAuthenticationRequest" />
		public void SetAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
		{
			this.AuthenticationRequestManager.Save(requestInformation);
		}

		///<inheritdoc cref="VGIRepositoryConnection.GetAuthenticationRequest" />
		public VGAuthenticationRequestsInformation GetAuthenticationRequest(Guid requestId)
		{
			return this.AuthenticationRequestManager.Get(requestId);
		}

		///<inheritdoc cref="VGIRepositoryConnection.DeleteAuthenticationRequest" />
		public void DeleteAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
		{
			// Only the request's Id is used; a null request throws NullReferenceException before
			// the manager is called.
			this.AuthenticationRequestManager.Delete(requestInformation.Id);
		}

		/// <summary>
		/// Not supported by the file repository; does nothing.
		/// </summary>
		/// <param name="requestCreationDate">Creation date of the oldest request to keep.</param>
		public void ClearAuthenticationRequests(DateTime requestCreationDate)
		{
		}
		#endregion

		#region [Protected Organisation Managment]

		#region [Private Class]

		/// <summary>
		/// Lets the file list, the target cache and the ManualResetEvent travel together as one
		/// object.
		/// </summary>
		private sealed class StateInfo
		{
			#region " Member Variables "

			public string[] fileList;
			public ManualResetEvent resetEvent;
			public VGCache collection;
			#endregion " Member Variables "

			#region " Constructor "

			public StateInfo(string[] fileList, VGCache collection, ManualResetEvent resetEvent)
			{
				this.fileList = fileList;
				this.resetEvent = resetEvent;
				this.collection = collection;
			}

			#endregion " Constructor "
		}

		/// <summary>
		/// Fields start at these defaults, so a line with fewer columns still converts, for example
		/// with a MinValue timestamp.
		/// </summary>
		private class EntryColumns
		{
			#region " Member variables"

			private int eventId = 0;
			private string applicationId = String.Empty;
			private string userId = String.Empty;
			private string userName = String.Empty;
			private string machineName = String.Empty;
			private string title = String.Empty;
			private string message = String.Empty;
			private TraceEventType severity = TraceEventType.Information;
			private DateTime timeStamp = DateTime.MinValue;

			#endregion " Member variables"

			#region " Constructor "
			public EntryColumns()
			{
			}

			#endregion

			#region " Methods "

			/// <summary>
			/// Columns 0 to 8 map to fields in this order; any other index is ignored, and for
			/// columns 5 and 6 the caller's builder is changed in place.
			/// </summary>
			public void Parse(StringBuilder builder, int column)
			{
				switch (column)
				{
					case 0:
						//Event Id
						int id = 0;

						// Text that is not an integer gives 0, so "42" becomes 42 and "abc"
						// becomes 0.
						if (Int32.TryParse(builder.ToString(), out id))
							this.eventId = id;
						else
							this.eventId = 0;
						break;

					case 1:
						//Application id
						this.applicationId = builder.ToString();
						break;

					case 2:
						//User id
						this.userId = builder.ToString();
						break;

					case 3:
						//User name
						this.userName = builder.ToString();
						break;

					case 4:
						//Machine name
						this.machineName = builder.ToString();
						break;

					case 5:
						//Title
						builder.Replace("[tab]", "\t");
						builder.Replace("[newline]", Environment.NewLine);

						this.title = builder.ToString();
						break;

					case 6:
						//Message
						builder.Replace("[tab]", "\t");
						builder.Replace("[newline]", Environment.NewLine);

						this.message = builder.ToString();
						break;

					case 7:
						//Severity
						int severityValue = 0;

						// The integer is cast without a range check: "4" gives
						// TraceEventType.Warning, non-numeric text gives Information, and an
						// undefined number such as 3 is kept as is.
						if (int.TryParse(builder.ToString(), out severityValue))
							this.severity = (TraceEventType)severityValue;
						else
							this.severity = TraceEventType.Information;
						break;

					case 8:
						//Time stamp
						DateTime timestamp;

						// The "u" pattern needs the universal sortable form yyyy-MM-dd HH:mm:ssZ;
						// any other text leaves the timestamp at DateTime.MinValue.
						if (!DateTime.TryParseExact(builder.ToString(), "u", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out timestamp))
							this.timeStamp = DateTime.MinValue;
						else
							this.timeStamp = timestamp;
						break;
				}
			}

			/// <summary>
			/// The convert
			/// </summary>
			/// <returns>The log entry</returns>
			public VGLogEntry Convert()
			{
				// The last constructor argument is passed as null; the other fields are passed in
				// the order this constructor takes them.
				return new VGLogEntry(this.userId, this.userName, this.applicationId, this.machineName, this.timeStamp, this.eventId, this.title, this.message, this.severity, null);
			}

			/// <summary>
			/// Convert log entry into a monitoring entry.
			/// </summary>			
			/// <returns>The monitoring entry</returns>
			public VGMonitoringEntry ConvertToMonitoringEntry()
			{
				// Only the timestamp reaches the monitoring entry; the other parsed columns are
				// dropped.
				VGMonitoringEntry monitoringEntry = new VGMonitoringEntry(this.timeStamp);

				return monitoringEntry;
			}
			#endregion " Methods "
		}
		#endregion " Private Class"
		#endregion [Protected Organisation Managment]
	}
}
