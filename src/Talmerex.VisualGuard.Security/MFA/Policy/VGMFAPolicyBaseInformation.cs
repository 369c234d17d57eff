/*
 * Shared base for MFA policy records: identity, scope, session duration, grace login, enablement,
 * method preferences and the skip rule. Serialization runs through a keyed
 * VGSerializationVersionning store: the info constructor rebuilds the store from SerializationInfo
 * and reads each key only when present, so a missing key leaves the property at its default.
 * GetObjectData only fills the store; copying it into SerializationInfo is done by the derived
 * GetObjectData after it adds its own keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
	internal abstract class VGMFAPolicyBaseInformation : ISerializable, VGIInformation, VGIMFAPolicyInformation
	{
		/// <summary>
		/// Not serialized itself; the info constructor replaces it with a store built from the
		/// incoming data, and derived constructors read their extra keys from that same store.
		/// </summary>
		[NonSerialized()]
		[IgnoreDataMember()] // Ignore each serialization of property.
		protected VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		public VGMFAPolicyBaseInformation()
			: base()
		{
		}

		public Guid Id { get; set; }

		/// <summary>
		/// Both repository id properties are the Id in string form and IsRepositoryIdChanged is
		/// fixed at false, so the repository id always follows Id.
		/// </summary>
		public string RepositoryId
		{
			get { return Id.ToString(); }
		}

		/// <summary>
		/// Reads are always false and any write throws VGInvalidOperationException.
		/// </summary>
		public bool IsBuiltIn
		{
			get { return false; }
			set { throw new VGInvalidOperationException("Can't set IsBuiltIn"); }
		}

		public DateTime TimeStamp { get; set; }

		public string NewRepositoryId
		{
			get { return Id.ToString(); }
		}

		public bool IsRepositoryIdChanged
		{
			get { return false; }
		}

		public VGMFAScopeInformation Scope { get; set; } = VGMFAScopeInformation.Repository;

		public int? SessionDuration { get; set; } = null;

		public VGMFAPolicySessionDurationType SessionDurationType { get; set; } = VGMFAPolicySessionDurationType.Minutes;

		public virtual bool IsEnabled { get; set; }

		public List<MFAPriority> Preferences { get; set; } = new List<MFAPriority> { };

		/// <summary>
		/// Message accompagnant l'accès au worker authentify, pour qu'un utilisateur ne sachant pas si il a une méthode ou non et 
		/// sachant que son application ne supporte pas le basculement saaura comment procéder.
		/// </summary>
		public string UnsupportedUserMessage { get; set; }

		public int? GraceLogin { get; set; }

		public virtual bool CanSkipIfUserIsNotMFAEnabled { get; set; } = false;

		protected VGMFAPolicyBaseInformation(SerializationInfo info, StreamingContext context)
		{
			_serializationValues = new VGSerializationVersionning(info);

			// Key names must match those written in GetObjectData; e.g. data without "gracelogin"
			// leaves GraceLogin null, and data without "sessionDurationType" leaves Minutes.
			if (_serializationValues.ContainsKey("id"))
			{
				Id = _serializationValues.GetValue<Guid>("id");
			}

			if (_serializationValues.ContainsKey("timestamp"))
			{
				TimeStamp = _serializationValues.GetValue<DateTime>("timestamp");
			}

			if (_serializationValues.ContainsKey("scope"))
			{
				Scope = _serializationValues.GetValue<VGMFAScopeInformation>("scope");
			}

			if (_serializationValues.ContainsKey("gracelogin"))
			{
				GraceLogin = _serializationValues.GetValue<int?>("gracelogin");
			}

			if (_serializationValues.ContainsKey("isenabled"))
			{
				IsEnabled = _serializationValues.GetValue<bool>("isenabled");
			}

			if (_serializationValues.ContainsKey("preference"))
			{
				// The stored list replaces the initializer's empty list instead of being merged
				// into it.
				Preferences = _serializationValues.GetValue<List<MFAPriority>>("preference");
			}

			if (_serializationValues.ContainsKey("canSkipIfUserIsNotMFAEnabled"))
			{
				CanSkipIfUserIsNotMFAEnabled = _serializationValues.GetValue<bool>("canSkipIfUserIsNotMFAEnabled");
			}

			if (_serializationValues.ContainsKey("sessionDuration"))
			{
				SessionDuration = _serializationValues.GetValue<int?>("sessionDuration");
			}

			if (_serializationValues.ContainsKey("sessionDurationType"))
			{
				SessionDurationType = _serializationValues.GetValue<VGMFAPolicySessionDurationType>("sessionDurationType");
			}
		}

		[System.Security.SecurityCritical()] // Satisfies 2-arg link demand
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the same keys the info constructor reads; the override in
			// VGMFAPolicyRepositoryInformation calls this first, adds its keys, then loads the
			// store into SerializationInfo.
			_serializationValues.SetValue("id", Id);

			_serializationValues.SetValue("timestamp", TimeStamp);
			_serializationValues.SetValue("scope", Scope);
			_serializationValues.SetValue("gracelogin", GraceLogin);
			_serializationValues.SetValue("isenabled", IsEnabled);
			_serializationValues.SetValue("preference", Preferences);
			_serializationValues.SetValue("canSkipIfUserIsNotMFAEnabled", CanSkipIfUserIsNotMFAEnabled);
			_serializationValues.SetValue("sessionDuration", SessionDuration);
			_serializationValues.SetValue("sessionDurationType", SessionDurationType);
		}
	}
}
