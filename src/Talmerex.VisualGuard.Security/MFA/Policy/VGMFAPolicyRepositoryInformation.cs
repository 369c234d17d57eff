/*
 * Repository-level MFA policy with fixed defaults and an enrollment URL; its getters always report
 * it disabled and not skippable. It adds the enrollment URL type and URL to the base serialization
 * keys and is the step that loads the combined store into SerializationInfo.
 */
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
	[Serializable]
	class VGMFAPolicyRepositoryInformation : VGMFAPolicyBaseInformation, System.ICloneable
	{
		public override bool IsEnabled
		{
			get { return false; }
		}

		public override bool CanSkipIfUserIsNotMFAEnabled
		{
			get { return false; }
		}


		static public VGMFAPolicyRepositoryInformation GetDefault()
		{
			return new VGMFAPolicyRepositoryInformation();
		}

		/// <summary>
		/// Defaults: empty Id, grace login 0, session duration 0 minutes, and preferences in this
		/// order: email link, email OTP, SMS link, SMS OTP.
		/// </summary>
		public VGMFAPolicyRepositoryInformation()
			: base()
		{
			Id = Guid.Empty;
			Scope = VGMFAScopeInformation.Repository;
			GraceLogin = 0;
			SessionDurationType = VGMFAPolicySessionDurationType.Minutes;
			SessionDuration = 0;

			Preferences.Add(new MFAPriority(VGMFATransportMode.Email, VGMFAAuthMode.Link));
			Preferences.Add(new MFAPriority(VGMFATransportMode.Email, VGMFAAuthMode.OTP));
			Preferences.Add(new MFAPriority(VGMFATransportMode.SMS, VGMFAAuthMode.Link));
			Preferences.Add(new MFAPriority(VGMFATransportMode.SMS, VGMFAAuthMode.OTP));
		}

		/// <summary>
		/// This constructor does not run the parameterless one, so preferences come only from the
		/// "preference" key; without that key the list stays empty rather than taking the four
		/// defaults.
		/// </summary>
		public VGMFAPolicyRepositoryInformation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (_serializationValues.ContainsKey("vgmfaEnrollmentUrlType"))
			{
				this.EnrollmentUrlType = _serializationValues.GetValue<VGMFAEnrollmentUrlType>("vgmfaEnrollmentUrlType");
			}

			if (_serializationValues.ContainsKey("enrollmentUrl"))
			{
				this.EnrollmentUrl = _serializationValues.GetValue<string>("enrollmentUrl");
			}
		}

		[System.Security.SecurityCritical()] // Satisfies 2-arg link demand
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			_serializationValues.SetValue("vgmfaEnrollmentUrlType", EnrollmentUrlType);
			_serializationValues.SetValue("enrollmentUrl", EnrollmentUrl);

			// Runs after every key, base and own, has been set in the store.
			_serializationValues.LoadSerializationInfo(info);
		}

		public VGMFAEnrollmentUrlType EnrollmentUrlType { get; set; } = VGMFAEnrollmentUrlType.IdentityServerUrl;

		public virtual string EnrollmentUrl { get; set; } = null;

		/// <summary>
		/// MemberwiseClone is shallow, so the copy shares the Preferences list and the
		/// serialization store with the original.
		/// </summary>
		public object Clone()
		{
			return (VGMFAPolicyRepositoryInformation)this.MemberwiseClone();
		}
	}
}
