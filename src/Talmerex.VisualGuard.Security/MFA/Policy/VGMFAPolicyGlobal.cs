/*
 * Runtime view of the MFA policy in effect; its constructor stamps the current UTC time, and
 * serialization through ISerializable throws NotImplementedException in both directions.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
	[Serializable]
	public class VGMFAPolicyGlobal : ISerializable
	{
        public Guid Id { get; set; }
		internal int? GraceLogin { get; set; } = null;

		internal VGMFAScopeInformation Scope { get; set; }

		internal VGMFAPolicySessionDurationType SessionDurationType { get; set; }

		internal int? SessionDuration { get; set; } = null;

		internal bool IsGraceLoginApplication { get; set; } = false;

		private DateTime TimeStamp { get; set; } = DateTime.MinValue;

		internal bool IsEnabled { get; set; } = false;
		
		internal List<MFAPriority> Preference { get; set; } = new List<MFAPriority> { };

		internal string EnrollmentUrl { get; set; } = null;

		internal bool CanSkipIfUserIsNotMFAEnabled { get; set; } = false;

		/// <summary>
		/// TimeStamp is private and is set only here.
		/// </summary>
		internal VGMFAPolicyGlobal()
			: base()
		{
            TimeStamp = DateTime.UtcNow;
		}

		internal VGMFAPolicyGlobal(SerializationInfo info, StreamingContext context)
			: base()
		{
			throw new NotImplementedException("This class does not support to serialize.");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			throw new NotImplementedException("This class does not support to serialize.");
		}

		/// <summary>
		/// Copies only IsEnabled and GraceLogin; scope, session settings, preferences and the
		/// enrollment URL keep their current values.
		/// </summary>
		internal void SetPolicy(VGIMFAPolicyInformation policy)
		{
			IsEnabled = policy.IsEnabled;
			GraceLogin = policy.GraceLogin;
		}

		/// <summary>
		/// A grace login of 0 still counts as existing; only null means none.
		/// </summary>
		internal bool GraceLoginExists()
		{
			return GraceLogin != null;
		}

		internal bool PreferenceExists()
		{
			return Preference.Count > 0;
		}
	}
}
